/*
 * Holds the application's user settings in one shared, replaceable static instance. The
 * constructor and ResetToDefault fill in defaults from AppConstants. ResetToDefault also pushes
 * the chosen color into the global Skin. Helper methods report whether the app runs on Windows CE,
 * pick a display scale factor from the screen width, and decide whether the build is a demo from
 * the Version string.
 */
namespace Jalririo.Beltetia.BotCon.Business
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Jalririo.Beltetia.BotCon.Common;

    [Serializable]
    public class AppSettings
    {
        /// <summary>
        /// The shared instance is created when the type is first used. Replacing it through
        /// Instance swaps the object every later caller sees.
        /// </summary>
        private static AppSettings _instance = new AppSettings();



        #region Constructors
        //////////////////////////////////////////////////////////////////////////////////////////

        public AppSettings()
        {
            // Defaults are applied first and Version is set afterwards, because ResetToDefault
            // does not touch Version.
            ResetToDefault();
            // With "DEMO" as the version, IsDemo returns true until Version is set to the one
            // literal it checks.
            Version = "DEMO";
        }
        #endregion



        #region Properties
        //////////////////////////////////////////////////////////////////////////////////////////

        public string Version { get; set; }
        public int FontSize { get; set; }

        public Font Font
        {
            // A new Font is built on every read, so a change to FontSize shows up the next time
            // Font is read.
            get { return new Font("Tahoma", FontSize, FontStyle.Regular); }
        }

        public int WindowLeft { get; set; }

        public int WindowTop { get; set; }

        public int WindowWidth { get; set; }

        public int WindowHeight { get; set; }

        public string StartBrowse { get; set; }

        public string StartMatch { get; set; }

        public bool ConfirmExit { get; set; }

        public bool SaveSize { get; set; }

        public bool SavePosition { get; set; }

        public string Color { get; set; }

        public string Language { get; set; }

        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        public static AppSettings Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
        
        #endregion



        #region Methods
        //////////////////////////////////////////////////////////////////////////////////////////

        public void ResetToDefault()
        {
            ConfirmExit = false;
            SavePosition = false;
            SaveSize = false;
            WindowLeft = AppConstants.DefaultWindowLeft;
            WindowTop = AppConstants.DefaultWindowTop;
            WindowWidth = AppConstants.DefaultWindowWidth;
            WindowHeight = AppConstants.DefaultWindowHeight;
            StartBrowse = "Text";
            StartMatch = "Image";
            FontSize = 8;
            Color = "Blue";
            Language = "UK";
            // Skin.BackColor is a global set from the Color string. Changing Color later does not
            // update the skin unless this method runs again.
            Skin.BackColor = SkinColor.FromString(Color);
        }

        public bool RunningOnMobile()
        {
            return (Environment.OSVersion.Platform == PlatformID.WinCE);
        }

        /// <summary>
        /// Off Windows CE this always returns 1. On Windows CE, a primary screen 240 pixels wide or
        /// less gives 1, and a wider screen gives 2. For example, a width of 480 returns 2.
        /// </summary>
        public int ScaleFactor()
        {
            if (RunningOnMobile())
            {
                if (Screen.PrimaryScreen.Bounds.Width <= 240)
                    return 1;
                else
                    return 2;
            }
            else
                return 1;
        }

        public bool IsDemo()
        {
            // The comparison is exact and case-sensitive. Any other value, including null, counts
            // as demo.
            return Version != "@001";
        }
        #endregion
    }
}
