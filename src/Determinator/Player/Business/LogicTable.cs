namespace Jalririo.Determinator.Player.Business
{
    public enum LogicMatch
    {
        Blank,
        Full,
        Partial,
        None
    }

    /// <summary>
    /// Two ranges of discrete value indexes, A and B, and how they compare.
    /// </summary>
    public class LogicValue
    {
        public int MinValueA { get; set; }
        public int MaxValueA { get; set; }
        public int MinValueB { get; set; }
        public int MaxValueB { get; set; }
        public LogicMatch OutMatch { get; set; }
    }

    public class LogicTable
    {
        /// <summary>
        /// A negative bound means a side without a value: Blank. The same range is Full, ranges
        /// without a common value None, and any other overlap Partial.
        /// </summary>
        public static LogicValue GetLogicValue(int aMinValueA, int aMaxValueA, int aMinValueB, int aMaxValueB)
        {
            var result = new LogicValue { MinValueA = aMinValueA, MaxValueA = aMaxValueA, MinValueB = aMinValueB, MaxValueB = aMaxValueB };
            if (aMinValueA < 0 || aMinValueB < 0)
            {
                result.OutMatch = LogicMatch.Blank;
            }
            else if (aMinValueA == aMinValueB && aMaxValueA == aMaxValueB)
            {
                result.OutMatch = LogicMatch.Full;
            }
            else if (aMinValueA > aMaxValueB || aMinValueB > aMaxValueA)
            {
                result.OutMatch = LogicMatch.None;
            }
            else
            {
                result.OutMatch = LogicMatch.Partial;
            }
            return result;
        }
    }
}
