/*
 * Applies a global background colour to a Windows Forms form and all nested controls by walking
 * the control tree recursively. Buttons get a darker shade from HSBColor. BackColor defaults to
 * Blue and must be set before SkinForm runs for a change to appear.
 */
using System.Windows.Forms;
using System.Drawing;


namespace Jalririo.Beltetia.BotCon.Common
{
    public class Skin
    {
        public static SkinColor BackColor { get; set; }


        static Skin()
        {
            BackColor = SkinColor.Blue;
        }

        public static void SkinForm(Form form)
        {
            form.BackColor = BackColor.Value;

            SkinControls(form.Controls);
        }

        public static void SkinControl(Control control)
        {
            control.BackColor = control is Button ? BackColorDarker() : BackColorNormal();
        }

        public static void SkinControls(Control.ControlCollection aControlList)
        {
            foreach (Control c in aControlList)
            {
                SkinControl(c);
                // The recursion reaches controls inside panels and group boxes, not only the
                // form's direct children.
                SkinControls(c.Controls);
            }
        }

        public static Color BackColorNormal()
        {
            return BackColor.Value;
        }

        public static Color BackColorLighter()
        {
            return HSBColor.ShiftBrightness(BackColor.Value, 25);
        }

        public static Color BackColorDarker()
        {
            return HSBColor.ShiftBrightness(BackColor.Value, -25);
        }
    }
}
