// Stand-in for the maker's framework: an event raised by the platform, to be processed by the event subscriptions:
// the event of the catalogue it is (its unique identifier, as EventEngine.RaiseEvent names it) and the parameters it was raised with.
namespace Fenlalio.CommonLibrary.Entities.Events
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class EventRaised
    {
        public string EventName { get; set; }

        public Dictionary<string, string> Parameters { get; set; }
    }
}
