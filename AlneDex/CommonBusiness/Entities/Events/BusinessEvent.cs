// Stand-in for the product's own code: BusinessEvent of the Events area, with the members its service adapter maps,
// stored in PostgreSQL (BusinessEventRepository).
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
    /// Serializable entity built on BaseEntity that holds one business event: its source, label,
    /// type, state, dates, author and company, plus nested child events.
    /// </summary>
    [Serializable]
    public class BusinessEvent : BaseEntity
    {
        /// <summary>
        /// Created once when the type is initialized and shared through Repository, so every caller
        /// of BusinessEvent.Repository works with the same repository object.
        /// </summary>
        private static readonly BusinessEventRepository repository = new BusinessEventRepository();

        public static BusinessEventRepository Repository
        {
            get { return repository; }
        }

        public string SourceIdentifier { get; set; }

        public string SourceClassName { get; set; }

        public string SourceTranslatorKey { get; set; }

        public string Label { get; set; }

        public string LabelTranslatorKey { get; set; }

        /// <summary>
        /// Null until assigned; no list is created here.
        /// </summary>
        public EntityList<TranslatorKeyValue> LabelTranslatorKeyValues { get; set; }

        public string AttachedMessage { get; set; }

        public string EventTypeName { get; set; }

        public string EventTypeNameTranslatorKey { get; set; }

        public string ExtraInfo { get; set; }

        public BusinessEventStateEnum State { get; set; }

        /// <summary>
        /// Both dates are nullable, so either may be left unset.
        /// </summary>
        public DateTime? EstimatedDate { get; set; }

        public DateTime? EffectiveDate { get; set; }

        public string AuthorLoginName { get; set; }

        public string AuthorDisplayName { get; set; }

        public string AuthorCompanyCode { get; set; }

        public string AuthorCompanyDisplayName { get; set; }

        /// <summary>
        /// Holds further BusinessEvent objects, so events can nest into a tree; IsMainEvent is set
        /// separately and is not computed from this list.
        /// </summary>
        public EntityList<BusinessEvent> ChildEvents { get; set; }

        public bool IsMainEvent { get; set; }

        /// <summary>
        /// Nullable, so this has three states: true, false or unset.
        /// </summary>
        public bool? HideFromWall { get; set; }

        public string UniqueIdentifier { get; set; }

        public long? BusinessEventBoxEventsId { get; set; }
    }
}
