namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// An answer to Feature between MinValue and MaxValue hides the question of SkipFeature.
    /// </summary>
    public class SkipLogic
    {
        public SkipLogic(Feature aFeature, Value aMinValue, Value aMaxValue, Feature aSkipFeature)
        {
            Feature = aFeature;
            MinValue = aMinValue;
            MaxValue = aMaxValue;
            SkipFeature = aSkipFeature;
        }

        public Feature Feature { get; private set; }
        public Value MinValue { get; private set; }
        public Value MaxValue { get; private set; }
        public Feature SkipFeature { get; private set; }
    }
}
