using System.Reflection;
using System.Windows.Forms;
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Beltetia.BotCon.Common;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Beltetia.BotCon.Forms
{
    /// <summary>
    /// Shows the program's name and version, and whether it runs as a demo.
    /// </summary>
    public class About_Form : ShowText_Form
    {
        public About_Form(Form owner)
            : base(owner, "About", string.Format("{0}{1}Version {2}{1}{3}",
                Constants.AppName,
                Constants.NewLine,
                Assembly.GetExecutingAssembly().GetName().Version,
                AppSettings.Instance.IsDemo() ? "Demo version" : "Licensed version"))
        {
        }
    }
}
