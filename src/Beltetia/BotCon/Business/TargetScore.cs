using System.Globalization;

namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// How well one target fits the answers given: Match is the percentage of the given answers'
    /// weight that the target matched.
    /// </summary>
    public class TargetScore
    {
        public FeatureTarget Target { get; set; }
        public double Match { get; set; }
        public int AnswersMatch { get; set; }
        public int AnswersGiven { get; set; }

        /// <summary>
        /// For example "066.7% (02/03)".
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:000.0}% ({1:00}/{2:00})", Match, AnswersMatch, AnswersGiven);
        }
    }
}
