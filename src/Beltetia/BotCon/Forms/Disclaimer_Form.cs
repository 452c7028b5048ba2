/*
 * Passes owner, title and text unchanged to ShowText_Form, which displays them; nothing is added
 * here.
 */
using System.Windows.Forms;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Beltetia.BotCon.Forms
{
    /// <summary>
    /// Shows a disclaimer text.
    /// </summary>
    public class Disclaimer_Form : ShowText_Form
    {
        public Disclaimer_Form(Form owner, string title, string text)
            : base(owner, title, text)
        {
        }
    }
}
