/*
 * Maps comparison outcomes to AppColors: grey for missing values, green for a match, yellow for a
 * partial match, red otherwise.
 */
using Jalririo.Beltetia.BotCon.Business;
using Jalririo.Determinator.Player.Business;
using System.Drawing;


namespace Jalririo.Beltetia.BotCon.Common
{
    class Utils
    {
        public static Color GetValueColor(string aValue1, string aValue2, bool theMatch)
        {
            if (aValue1 == "N/A" || aValue2 == "N/A") { return AppColors.LightGray; }

            if (aValue1 == "-" || aValue2 == "-") { return AppColors.LightGray; }

            // theMatch is checked only after the N/A and dash checks, so a missing value stays
            // grey even when it is true.
            if (aValue1 == aValue2 || theMatch) { return AppColors.Green; }

            // "3" against "3+" gives yellow, but "3+" against "3" gives red, because the plus is
            // tested only on the second value.
            if (aValue1 + "+" == aValue2) { return AppColors.Yellow; }
            
            return AppColors.Red;
        }

        public static Color GetValueColor(LogicMatch aMatch)
        {
            if (aMatch == LogicMatch.Blank) { return AppColors.LightGray; }

            if (aMatch == LogicMatch.Full) { return AppColors.Green; }

            if (aMatch == LogicMatch.Partial) { return AppColors.Yellow; }

            if (aMatch == LogicMatch.None) { return AppColors.Red; }

            return AppColors.LightGray;
        }
    }
}
