using System;
using System.Windows.Forms;

namespace Dictionary
{
    // shown on its own thread while Form1 loads the dictionary; closes itself
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            InitializeComponent();
        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            timer_Close.Start();
        }

        private void timer_Close_Tick(object sender, EventArgs e)
        {
            timer_Close.Stop();
            this.Close();
        }
    }
}
