// Stand-in for the product's own code: EventSubscriptionIndexedSearchQueryParameters of the Events area, with the members its service adapter maps.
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
    /// Input of EventSubscriptionRepository.IndexedSearch. Besides the shared Criteria it adds
    /// EventNameList, and OrderParam goes through IndexedOrder.
    /// </summary>
    [Serializable]
    public class EventSubscriptionIndexedSearchQueryParameters : BaseEntity
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Matched against the resolved event name, so text from the catalogue's name can match or,
        /// when the catalogue has no name, text from its identifier.
        /// </summary>
        public string EventName { get; set; }

        /// <summary>
        /// Compared with s.event_catalog using = ANY, so it holds catalogue identifiers; a null or
        /// empty list adds no condition.
        /// </summary>
        public StringListDataRecord EventNameList { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public EventSubscriptionJobTypeEnum? JobType { get; set; }

        public BaseStateEnum? State { get; set; }

        /// <summary>
        /// Requires an owner row whose key equals this code.
        /// </summary>
        public string UserCode { get; set; }

        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }

        public EventSubscriptionIndexedSearchOrderParamEnum? OrderParam { get; set; }

        /// <summary>
        /// Each word is searched in the name, the description and the resolved event name.
        /// </summary>
        public string AllWords2Search { get; set; }
    }
}
