/*
 * Event arguments that carry a Value in the inherited _Value field and read it back through a
 * direct cast.
 */
using Jalririo.Beltetia.BotCon.Business;



namespace Jalririo.Beltetia.BotCon.Common
{
    class ValueEventArgs : ObjectEventArgs
    {
        public ValueEventArgs(Value aValue)
        {
            _Value = aValue;
        }

        public Value Value
        {
            get { return (Value)_Value; }
        }
    }
}
