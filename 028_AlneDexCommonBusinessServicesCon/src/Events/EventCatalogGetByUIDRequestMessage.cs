/*
 * Request message for looking up an event catalog entry by UID. It repeats the base class's three
 * constructors because C# does not inherit constructors, and each one passes its argument to the
 * base unchanged.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class EventCatalogGetByUIDRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventCatalogGetByUIDRequestMessageGenerated
    {
        protected EventCatalogGetByUIDRequestMessage() : base()
        {
        }

        public EventCatalogGetByUIDRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public EventCatalogGetByUIDRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
