using Xunit;

// one window system and the program's static state: the tests run one after another
[CollectionDefinition("ui", DisableParallelization = true)]
public class UiCollection { }
