using System.Runtime.InteropServices;

namespace Jalririo.Determinator.Player.Utils.Help
{
    /// <summary>
    /// Calls the HTML Help viewer of Windows (hhctrl.ocx). Where it is missing, stubs/hhctrl.c
    /// builds a stand-in beside the program.
    /// </summary>
    public class HtmlHelpInterop
    {
        public const uint HH_HELP_CONTEXT = 0x000F;

        [DllImport("hhctrl.ocx", EntryPoint = "HtmlHelpW", CharSet = CharSet.Unicode)]
        public static extern int HtmlHelp_Direct(int hwndCaller, string file, uint command, uint data);

        /// <summary>
        /// Opens the help file at the topic with the given context ID.
        /// </summary>
        public static int HtmlHelp_Context(int hwndCaller, string file, uint contextId)
        {
            return HtmlHelp_Direct(hwndCaller, file, HH_HELP_CONTEXT, contextId);
        }
    }
}
