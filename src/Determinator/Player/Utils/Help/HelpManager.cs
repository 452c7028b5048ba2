/*
 * Opens the language-specific compiled help file through a single shared instance. On any platform
 * other than Windows CE, each method calls HtmlHelpInterop with the file name and a command or
 * context ID. On Windows CE, each method shows a message box instead.
 */
using System;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Utils.Help;


namespace Jalririo.Determinator.Player.Utils.Help
{
    public class HelpManager
    {
        #region fields

        private static readonly HelpManager _Instance = new HelpManager();

        #endregion

        #region properties

        public static HelpManager Instance
        {
            get { return HelpManager._Instance; }
        }
        
        #endregion

        #region methods

        /// <summary>
        /// The file name embeds the current language setting; for example, a language value EN
        /// gives "Determinator Help EN.chm". Whether that file exists is not checked here.
        /// </summary>
        private string GetHelpFile()
        {
            return string.Format("Determinator Help {0}.chm", AppSettings.Instance.Language);
        }

        public void HelpContents()
        {
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                HtmlHelpInterop.HtmlHelp_Direct(0, GetHelpFile(), 1u, 0u);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Help will be implemented by using CHMReader");
            }
        }
		
        public void HelpIndex()
        {
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                HtmlHelpInterop.HtmlHelp_Direct(0, GetHelpFile(), 2u, 0u);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Help will be implemented by using CHMReader");
            }
        }

        /// <summary>
        /// Takes IDs such as those in HelpConstants, all of which are positive, and passes them on
        /// as uint.
        /// </summary>
        public void HelpContextID(int aContextID)
        {
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
            {
                HtmlHelpInterop.HtmlHelp_Context(0, GetHelpFile(), (uint)aContextID);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Help will be implemented by using CHMReader");
            }
        }

        #endregion
    }


}
