// Stand-in for the maker's framework: the error of an event notification that cannot read what its event is about.
namespace Fenlalio.CommonLibrary.Entities.Events
{
    using System;

    [Serializable]
    public class EventException : Exception
    {
        public EventException(string message)
            : base(message)
        {
        }
    }
}
