// Stand-in for the product's own code: EventCatalog of the Events area, with the members its service adapter maps,
// stored in PostgreSQL (EventCatalogRepository).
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
    /// A platform event in the catalog: flags, a level and type, category texts, a sender address,
    /// a unique identifier and a default language. Name and Description are multi-language maps.
    /// EventCatalogRepository reads these entities, parsing Level and Type from their stored names
    /// and filling the maps and ExposedParameters in Complete. Other code reaches that repository
    /// through the static Repository property.
    /// </summary>
    [Serializable]
    public class EventCatalog : BaseEntity
    {
        /// <summary>
        /// One shared repository for the type; it keeps no per-event state.
        /// </summary>
        private static readonly EventCatalogRepository repository = new EventCatalogRepository();

        public static EventCatalogRepository Repository
        {
            get { return repository; }
        }

        public bool Active { get; set; }

        public EventCatalogLevelEnum Level { get; set; }

        public EventCatalogTypeEnum Type { get; set; }

        public MultiLanguageAttribute<string> Name { get; set; }

        public MultiLanguageAttribute<string> Description { get; set; }

        public string Category { get; set; }

        public string SubCategory { get; set; }

        /// <summary>
        /// Complete fills this with every parameter of the event, visible or not, in id order.
        /// </summary>
        public EntityList<EventCatalogParameter> ExposedParameters { get; set; }

        public string SenderEmailAddress { get; set; }

        /// <summary>
        /// Matched exactly by the repository's lookups, and read with GetString, so a stored row
        /// needs a non-NULL value.
        /// </summary>
        public string UniqueIdentifier { get; set; }

        public string DefaultLanguage { get; set; }
    }
}
