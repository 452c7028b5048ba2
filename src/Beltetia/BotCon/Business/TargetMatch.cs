using Jalririo.Determinator.Player.Utils.Common;

namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// The range of a feature's values that fits one target: value indexes for a discrete
    /// feature, numbers for a continuous one.
    /// </summary>
    public class TargetMatch
    {
        public TargetMatch()
        {
        }

        public TargetMatch(FeatureTarget aTarget, double aMinValue, double aMaxValue)
        {
            Target = aTarget;
            MinValue = aMinValue;
            MaxValue = aMaxValue;
        }

        public int ID { get; set; }
        public FeatureTarget Target { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }

        /// <summary>
        /// True when the answer lies inside MinValue..MaxValue, bounds included, within Number's
        /// tolerance.
        /// </summary>
        public bool Evaluate(Value aValue)
        {
            double value = aValue.ToDouble();
            return !Number.LessThan(value, MinValue) && !Number.GreaterThan(value, MaxValue);
        }

        public override string ToString()
        {
            if (Number.Equal(MinValue, MaxValue))
            {
                return MinValue.ToString(AppConstants.FormatProvider);
            }
            return string.Format("{0} - {1}", MinValue.ToString(AppConstants.FormatProvider), MaxValue.ToString(AppConstants.FormatProvider));
        }
    }
}
