using System.Drawing;

namespace Jalririo.Determinator.Player.Business
{
    /// <summary>
    /// Colours of compared values: grey for blank, green for a match, yellow for a partial match,
    /// red for none.
    /// </summary>
    public class AppColors
    {
        public static readonly Color LightGray = Color.LightGray;
        public static readonly Color Green = Color.LightGreen;
        public static readonly Color Yellow = Color.Khaki;
        public static readonly Color Red = Color.LightCoral;
        public static readonly Color DarkGray = Color.DarkGray;
    }
}
