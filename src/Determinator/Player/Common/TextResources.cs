namespace Determinator.Player.Common
{
    /// <summary>
    /// Texts of the program's messages.
    /// </summary>
    internal class TextResources
    {
        internal static string MessageFileExists
        {
            get { return "A file with this name already exists. Do you want to replace it?"; }
        }
    }
}
