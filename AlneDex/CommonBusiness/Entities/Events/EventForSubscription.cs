// Stand-in for the product's own code: EventForSubscription of the Events area, with the members its service adapter maps.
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
    /// An event offered for subscription: whether it is subscribed, its name, source type,
    /// description, the RestrictedToPPI text, and a list of associated alert group strings. It is
    /// serializable and derives from BaseEntity.
    /// </summary>
    [Serializable]
    public class EventForSubscription : BaseEntity
    {
        /// <summary>
        /// A plain bool, so it reads false until it is set.
        /// </summary>
        public bool Subscribe { get; set; }

        public string EventName { get; set; }

        public string EventSourceType { get; set; }

        public string RestrictedToPPI { get; set; }

        public string EventDescription { get; set; }

        /// <summary>
        /// Not created by the class, so it stays null until a caller assigns a list.
        /// </summary>
        public CustomList<string> AssociatedAlertGroups { get; set; }
    }
}
