/*
 * Holds application-wide state as public static fields: the chosen dictionary file, word-display
 * and timing values, two fixed-size word buffers, and font settings for several display areas.
 * Nothing here reads or writes these values, so other code sets and reads them, and they persist
 * for the life of the process and are shared by every form.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing;  
using System.Security.Policy; 
using System.Security.Permissions;


namespace Dictionary
{
    class DAL
    { 
        /// <summary>
        /// The constructor does nothing; every member is static, so an instance carries no state of
        /// its own.
        /// </summary>
        public DAL()
        {
          
        }

        public static string edit_word = "";
        public static int edit_num = 0;

        public static string select_1 = "";

        public static string select_W_SH = "";

        public static string _dictionary_selecting = "504 Essential Words.NDIC";//ورود به دیکشنری پیش فرض  
        
        public static int Sys_Tray = 0;
 
        public static int Word_Show = 0;
        public static int Word_ShowTime = 3;
        public static int Word_Count1 = 1;
        public static int Word_Count = 0;
        /// <summary>
        /// Static initializers run in declaration order, so this copies Word_Count's value of 0 at
        /// class initialization; later changes to Word_Count do not update it.
        /// </summary>
        public static int Word_Count2 = Word_Count;
        public static int _Tallafoz_Speed = 5;

        public static int TaskorTooltip = 0;     
        /// <summary>
        /// Each buffer has exactly 200 slots whose elements start as null; using index 200 or above
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string[] Task_Word = new string[200];
        public static string[] Task_Wordef = new string[200];
        public static int Task_Num = 0;

        public static int _panel_show = 0;
        public static int One_InstanceOptionForm = 0;
        public static int One_InstanceForm2 = 0;

        public static string _ProgramVersion = "V7.7"; 

        /// <summary>
        /// Fields without initializers start as null for strings and 0 for ints, so readers see
        /// those values until something assigns them.
        /// </summary>
        public static string Word_En_Syn_Show;

        public static int TaskNotifyTime;
        public static string Task_wordEN;
        public static string Task_wordEF; 

        public static string FAorEN;  
        public static string Auto_TallafozName;
        public static string DictinaryName_inTaskbar;

        /// <summary>
        /// Font sizes and colors are stored as strings and must be parsed before building a Font or
        /// Color; each FontStyle field starts as Regular.
        /// </summary>
        public static string FontNameEN;
        public static string FontSizeEN;
        public static FontStyle FontStyleEN;
        public static string FontColorEN;
        

        public static string FontNameSyn;
        public static string FontSizeSyn;
        public static FontStyle FontStyleSyn;
        public static string FontColorSyn;
        

        public static string FontNameFa;
        public static string FontSizeFa;
        public static FontStyle FontStyleFa;
        public static string FontColorFa;
        

        public static string FontNameDg;
        public static string FontSizeDg;
        public static FontStyle FontStyleDg;
        public static string FontColorDg;

        public static string FontNameEN_Taskbar;
        public static string FontSizeEN_Taskbar;
        public static FontStyle FontStyleEN_Taskbar;
        public static string FontColorEN_Taskbar;

        public static string FontNameFa_Taskbar;
        public static string FontSizeFa_Taskbar;
        public static FontStyle FontStyleFa_Taskbar;
        public static string FontColorFa_Taskbar;
    }
}
