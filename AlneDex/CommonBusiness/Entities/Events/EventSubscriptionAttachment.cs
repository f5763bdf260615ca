// Stand-in for the product's own code: EventSubscriptionAttachment of the Events area, with the members its service adapter maps.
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
    /// Serializable BaseEntity holding a name, a receipt name format, a type and a list of
    /// name/value properties.
    /// </summary>
    [Serializable]
    public class EventSubscriptionAttachment : BaseEntity
    {
        public string Name { get; set; }

        public string ReceiptNameFormat { get; set; }

        /// <summary>
        /// EventSubscriptionAttachmentTypeEnum defines only None (0), so every instance holds None
        /// unless some other number is cast in.
        /// </summary>
        public EventSubscriptionAttachmentTypeEnum Type { get; set; }

        /// <summary>
        /// Has no initializer, so it is null on a new instance until a list is assigned.
        /// </summary>
        public EntityList<EventSubscriptionAttachmentProperty> Properties { get; set; }

        public long? EventSubscriptionAttachmentsId { get; set; }
    }
}
