using System;
using System.IO;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Beltetia.BotCon.Database;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Determinator.Player
{
    public static class Program
    {
        /// <summary>
        /// Usage: Determinator.Player.exe [data file] [/DEV]. Without a data file the main window
        /// asks for a model.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            bool devMode = Array.Exists(args, x => x.Equals("/DEV", StringComparison.OrdinalIgnoreCase));
            string dataFile = args.Length > 0 && !args[0].Equals("/DEV", StringComparison.OrdinalIgnoreCase) ? args[0] : null;

            // The settings that the main window saves when it closes.
            string configFile = Path.Combine(Constants.AppConfigPath, "Determinator.Player.config");
            if (File.Exists(configFile))
            {
                AppSettings.Instance = SettingsManager.Load(configFile);
            }

            DatabaseComponent.Instance.Init(dataFile);
            Constants.MainForm = new MainForm(devMode);
            Application.Run(Constants.MainForm);
        }
    }
}
