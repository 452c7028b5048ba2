namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// An answer to a question. ToDouble gives the number that target matches and skip rules
    /// compare: the value index of a discrete feature, the number itself for a continuous one.
    /// </summary>
    public abstract class Value
    {
        public abstract double ToDouble();
    }

    public class DoubleValue : Value
    {
        public DoubleValue(double aValue)
        {
            Value = aValue;
        }

        public double Value { get; set; }

        public override double ToDouble()
        {
            return Value;
        }

        public override string ToString()
        {
            return Value.ToString(AppConstants.FormatProvider);
        }
    }

    /// <summary>
    /// One entry of a discrete feature's value list: its position and its text.
    /// </summary>
    public class StringValue : Value
    {
        private readonly double _Index;
        private readonly string _Text;

        public StringValue(double aIndex, string aText)
        {
            _Index = aIndex;
            _Text = aText;
        }

        public override double ToDouble()
        {
            return _Index;
        }

        public override string ToString()
        {
            return _Text;
        }
    }

    /// <summary>
    /// An unanswered question (N/A). Its number, -1, lies below every stored range, so it neither
    /// matches a target nor triggers a skip rule, and a sample stores it as a negative answer.
    /// </summary>
    public class BlankValue : Value
    {
        public override double ToDouble()
        {
            return -1;
        }

        public override string ToString()
        {
            return "N/A";
        }
    }

    /// <summary>
    /// No choice at all; scored and compared like a blank answer.
    /// </summary>
    public class NullValue : Value
    {
        public override double ToDouble()
        {
            return -1;
        }

        public override string ToString()
        {
            return string.Empty;
        }
    }
}
