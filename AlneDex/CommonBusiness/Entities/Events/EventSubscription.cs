// Stand-in for the product's own code: an event subscription (what the platform does when a catalog event
// occurs: the job, its recipients and owners, the message), stored in PostgreSQL (EventSubscriptionRepository).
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
    /// A subscription's settings: name and code, a validity window, the catalog event as a string,
    /// the job type, several child lists (recipients, markets, custom recipients, date
    /// configurations, owners, parameters, attachments), the message texts, sending options, an
    /// optional task template, and the e-mail content link. Each child list is an EntityList that
    /// the class never creates, so every one is null until assigned. Optional settings are
    /// nullable; ActivationState and JobType are not.
    /// </summary>
    [Serializable]
    public class EventSubscription : BaseEntity
    {
        /// <summary>
        /// One repository instance is shared by every user of EventSubscription.Repository.
        /// </summary>
        private static readonly EventSubscriptionRepository repository = new EventSubscriptionRepository();

        public static EventSubscriptionRepository Repository
        {
            get { return repository; }
        }

        public string Name { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Both ends of the window are nullable, so either end can be left open.
        /// </summary>
        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Stored as a string, not an EventCatalog entity; this class does no lookup of it.
        /// </summary>
        public string EventCatalog { get; set; }

        public EventSubscriptionJobTypeEnum JobType { get; set; }

        public EntityList<RecipientOwner> Recipients { get; set; }

        public EntityList<EventSubscriptionMarketItem> Markets { get; set; }

        public EntityList<CustomRecipientOwner> CustomRecipients { get; set; }

        public EntityList<DateEventConfiguration> DateEventConfigurations { get; set; }

        public string MessageSubject { get; set; }

        public string MessageBody { get; set; }

        public ParametersEvaluationModeEnum? ParametersEvaluationMode { get; set; }

        public MailPriorityEnum? MailPriority { get; set; }

        public UserTaskEventTemplate TaskTemplate { get; set; }

        public string CloseTaskUID { get; set; }

        public EntityList<EventOwner> Owners { get; set; }

        public EntityList<EventSubscriptionParameter> Parameters { get; set; }

        public string RelatedToObjectKey { get; set; }

        public EntityList<EventSubscriptionAttachment> Attachments { get; set; }

        public string SenderEmailAddress { get; set; }

        public string CertificateThumbprint { get; set; }

        /// <summary>
        /// EmailEventType and EmailContentId are both nullable, so a subscription can leave them
        /// unset.
        /// </summary>
        public EmailEventTypeEnum? EmailEventType { get; set; }

        public long? EmailContentId { get; set; }

        public bool IsEventAdmin { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as BaseStateEnum's zero value.
        /// </summary>
        public BaseStateEnum ActivationState { get; set; }

        public string UniqueIdentifier { get; set; }
    }
}
