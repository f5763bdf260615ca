// Stand-in for the maker's framework: the service adapter of the events the platform raises (each data contract
// becomes its EventRaised twin).
namespace Fenlalio.CommonLibrary.Services.Implementation.Events
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Events;

    public class EventsServiceAdapter : ServiceAdapterBase
    {
        public static CustomList<EventRaised> Transform(CustomListDataContract<EventRaisedDataContract> dcs)
        {
            return TransformDataContractListToCustomList<EventRaised, EventRaisedDataContract>(dcs, dc => dc == null ? null : new EventRaised
            {
                EventName = dc.EventName,
                Parameters = dc.Parameters == null ? null : new Dictionary<string, string>(dc.Parameters),
            });
        }
    }
}
