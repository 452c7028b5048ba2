/*
 * Defines a fixed set of named pale background colours that can be listed, shown by name and
 * looked up again from a stored name.
 */
using System.Collections.Generic;

using System.Drawing;



namespace Jalririo.Beltetia.BotCon.Common
{
    public class SkinColor
    {
        public static readonly SkinColor Blue = new SkinColor(Color.FromArgb(221, 221, 255), "Blue");
        public static readonly SkinColor Green = new SkinColor(Color.FromArgb(221, 255, 221), "Green");
        public static readonly SkinColor Grey = new SkinColor(Color.FromArgb(221, 221, 221), "Grey");
        public static readonly SkinColor Red = new SkinColor(Color.FromArgb(255, 221, 221), "Red");
        public static readonly SkinColor White = new SkinColor(Color.FromArgb(255, 255, 255), "White");


        /// <summary>
        /// Both properties are settable, so changing them on a shared instance such as Blue affects
        /// every user of it.
        /// </summary>
        public Color Value { get; set; }
        public string Name { get; set; }


        public SkinColor(Color aValue, string aName)
        {
            Value = aValue;
            Name = aName;

        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Builds a new list on each call, ordered Red, Green, Blue, White, Grey, with the shared
        /// instances in it.
        /// </summary>
        public static List<SkinColor> GetAll()
        {
            return new List<SkinColor> { 
                Red, Green, Blue, White, Grey
            };
        }

        public static SkinColor FromString(string aColor)
        {
            // Matching is exact and case-sensitive, so "blue" or null falls through to the default
            // and gives Blue, the same colour Skin starts with.
            switch (aColor)
            {
                case "Red": return Red;
                case "Green": return Green;
                case "Blue": return Blue;
                case "White": return White;
                case "Grey": return Grey;
                default: return Blue;
            }
        }
    }
}
