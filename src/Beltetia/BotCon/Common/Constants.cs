using System;
using System.IO;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;

namespace Jalririo.Beltetia.BotCon.Common
{
    public class Constants
    {
        public static readonly string AppName = "Determinator";
        public static readonly string NewLine = "\r\n";

        /// <summary>
        /// Goes into the names of saved reports, so it holds no characters a file name forbids.
        /// </summary>
        public static readonly string DateTimeFormat = "yyyy-MM-dd HH.mm.ss";

        /// <summary>
        /// The password of a zipped data model; data/make-model.sh packs the sample with it.
        /// </summary>
        public static readonly string ZipPassword = "Jalririo.Determinator";

        public static readonly int MinWindowWidth = 300;
        public static readonly int MinWindowHeight = 400;

        /// <summary>
        /// The folder of the settings file, in the user's application data.
        /// </summary>
        public static string AppConfigPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppName); }
        }

        /// <summary>
        /// The folder of saved reports and samples, in the user's documents.
        /// </summary>
        public static string AppExportPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), AppName); }
        }

        public static bool DemoMode
        {
            get { return AppSettings.Instance.IsDemo(); }
        }

        /// <summary>
        /// The running main window, set by the start.
        /// </summary>
        public static Form MainForm { get; set; }
    }
}
