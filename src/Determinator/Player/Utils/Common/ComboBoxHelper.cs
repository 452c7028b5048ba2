using System.Windows.Forms;

namespace Jalririo.Determinator.Player.Utils.Common
{
    public class ComboBoxHelper
    {
        /// <summary>
        /// Hook to a ComboBox KeyPress event to stop typing from changing the selection.
        /// </summary>
        public static void NoKeyPressAllowed(object sender, KeyPressEventArgs e)
        {
            // Forbid the user to navigate through the list by typing appropiate key
            e.Handled = true;
        }
    }
}
