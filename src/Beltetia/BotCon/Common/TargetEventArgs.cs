/*
 * Event arguments that carry a FeatureTarget in the inherited _Value field and expose it as
 * Target.
 */
using Jalririo.Beltetia.BotCon.Business;



namespace Jalririo.Beltetia.BotCon.Common
{
    class TargetEventArgs : ObjectEventArgs
    {
        public TargetEventArgs(FeatureTarget aTarget)
        {
            _Value = aTarget;
        }

        public FeatureTarget Target
        {
            get { return _Value as FeatureTarget; }
        }
    }
}
