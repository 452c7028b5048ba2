using System;

namespace Jalririo.Beltetia.BotCon.Business
{
    /// <summary>
    /// Event data that carries one object; derived classes read _Value back as their own type.
    /// </summary>
    class ObjectEventArgs : EventArgs
    {
        protected object _Value;
    }
}
