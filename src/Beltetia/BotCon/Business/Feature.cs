using System.Collections.Generic;

namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// A question of the model. Each target has a TargetMatch that holds the range of answers
    /// that fit it.
    /// </summary>
    public class Feature
    {
        /// <summary>
        /// The "nothing selected" item that forms pass instead of null.
        /// </summary>
        public static readonly Feature Empty = new Feature();

        private readonly List<TargetMatch> _TargetMatches = new List<TargetMatch>();

        public int ID { get; set; }
        public FeatureGroup Group { get; set; }
        public double Weight { get; set; }
        public string ShortName { get; set; } = string.Empty;
        public string LongName { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string PictureList { get; set; } = string.Empty;

        public string Name
        {
            get { return LongName; }
        }

        public List<TargetMatch> TargetMatches
        {
            get { return _TargetMatches; }
        }

        public void AddTargetMatch(TargetMatch aTargetMatch)
        {
            _TargetMatches.Add(aTargetMatch);
        }

        /// <summary>
        /// The first match stored for the target, or null when the model has none.
        /// </summary>
        public TargetMatch GetTargetMatch(FeatureTarget aTarget)
        {
            return _TargetMatches.Find(x => x.Target == aTarget);
        }

        public virtual Value GetValue(double aValue)
        {
            return new DoubleValue(aValue);
        }

        /// <summary>
        /// The answers the feature offers; an item's position is its value index.
        /// </summary>
        public virtual List<StringValue> GetValueList()
        {
            return new List<StringValue>();
        }

        public override string ToString()
        {
            return string.Format("{0:00}. {1}", ID, ShortName);
        }
    }

    public class DiscreteFeature : Feature
    {
        /// <summary>
        /// The value texts separated by '|', such as "Small|Large|".
        /// </summary>
        public string ValueList { get; set; } = string.Empty;

        public override Value GetValue(double aValue)
        {
            return GetValueList()[(int)aValue];
        }

        public override List<StringValue> GetValueList()
        {
            var list = new List<StringValue>();
            string[] values = ValueList.Split('|');
            for (int i = 0; i < values.Length; i++)
            {
                list.Add(new StringValue(i, values[i]));
            }
            return list;
        }
    }

    public class ContinuousFeature : Feature
    {
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double StepValue { get; set; }

        /// <summary>
        /// One value per step from MinValue, as many steps as the answer slider has.
        /// </summary>
        public override List<StringValue> GetValueList()
        {
            var list = new List<StringValue>();
            int steps = (int)((MaxValue - MinValue) / StepValue);
            for (int i = 0; i <= steps; i++)
            {
                double value = MinValue + i * StepValue;
                list.Add(new StringValue(value, value.ToString(AppConstants.FormatProvider)));
            }
            return list;
        }
    }
}
