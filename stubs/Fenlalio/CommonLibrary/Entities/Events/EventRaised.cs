// Stand-in for the maker's framework: an event raised by the platform, to be processed by the event subscriptions.
namespace Fenlalio.CommonLibrary.Entities.Events
{
    using System;

    [Serializable]
    public class EventRaised
    {
    }
}
