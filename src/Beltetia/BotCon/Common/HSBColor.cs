using System;
using System.Drawing;

namespace Jalririo.Beltetia.BotCon.Common
{
    /// <summary>
    /// Colours in the hue, saturation and brightness model, with brightness from 0 to 255.
    /// </summary>
    public class HSBColor
    {
        /// <summary>
        /// Adds aShift to the brightness, clamped to 0..255, and keeps hue and saturation.
        /// </summary>
        public static Color ShiftBrightness(Color aColor, int aShift)
        {
            int max = Math.Max(aColor.R, Math.Max(aColor.G, aColor.B));
            int min = Math.Min(aColor.R, Math.Min(aColor.G, aColor.B));
            int brightness = Math.Max(0, Math.Min(255, max + aShift));
            if (max == 0)
            {
                return Color.FromArgb(aColor.A, brightness, brightness, brightness);
            }
            // Every channel keeps its place between the lowest and the highest, so the hue and
            // the saturation (max - min) / max stay as they were.
            double saturation = (double)(max - min) / max;
            double low = brightness * (1 - saturation);
            Func<int, int> shift = channel => (int)Math.Round(max == min ? brightness : low + (channel - min) * (brightness - low) / (max - min));
            return Color.FromArgb(aColor.A, shift(aColor.R), shift(aColor.G), shift(aColor.B));
        }
    }
}
