/*
 * Constants for the business layer: a culture-independent number format and the default window
 * geometry that AppSettings.ResetToDefault applies.
 */
namespace Jalririo.Beltetia.BotCon.Business
{
    using System;
    using System.Globalization;
    using Jalririo.Beltetia.BotCon.Common;

    public class AppConstants
    {
        public static IFormatProvider FormatProvider
        {
            get
            {
                // A new NumberFormatInfo is built on each read, with "." as the decimal separator
                // and no group separator. For example, 1234.5 formats as "1234.5" whatever the
                // machine's culture is.
                NumberFormatInfo format = new NumberFormatInfo();
                format.NumberDecimalSeparator = ".";
                format.NumberGroupSeparator = "";
                return format;
            }
        }
        /// <summary>
        /// Default window size is 300 wide by 400 high, placed at the top-left corner (0, 0).
        /// </summary>
        public static readonly int DefaultWindowWidth = 300;
        public static readonly int DefaultWindowHeight = 400;
        public static readonly int DefaultWindowLeft = 0;
        public static readonly int DefaultWindowTop = 0;
    }
}
