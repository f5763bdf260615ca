// Stand-in for the product's own code: EventSubscriptionSearchQueryResultSet of the Events area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// Unlike the search parameters, the dates, State and JobType are non-nullable here, so a NULL
    /// column needs a fallback value before assignment, since EventsSearchQuery.Date yields
    /// DateTime?.
    /// </summary>
    [Serializable]
    public class EventSubscriptionSearchQueryResultSet : BaseEntity
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Event { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// EventsSearchQuery.Parse&lt;T&gt; fills such enum fields from the column's text by member
        /// name, so a name not in the enum makes Enum.Parse throw.
        /// </summary>
        public BaseStateEnum State { get; set; }

        public EventSubscriptionJobTypeEnum JobType { get; set; }

        public string EventName { get; set; }
    }
}
