// Stand-in for the product's own code: EmailTemplateIndexedSearchQueryParameters of the Events area, with the members its service adapter maps.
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
    /// Criteria for EmailTemplateRepository.IndexedSearch. Name and Description are matched as
    /// contained text, and the two dates are compared by calendar day. HTMLCode matches a
    /// case-insensitive substring of any language's HTML. Language matches either the default
    /// language or any stored HTML language. AllWords2Search is checked against name and
    /// description. OrderParam picks the sort through IndexedOrder, and StartIdx and EndIdx bound
    /// the page returned.
    /// </summary>
    [Serializable]
    public class EmailTemplateIndexedSearchQueryParameters : BaseEntity
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The search casts both sides to date, so a value of 10:00 still matches a template
        /// created at 18:30 on the same day.
        /// </summary>
        public DateTime? CreateDate { get; set; }

        public DateTime? VersionDate { get; set; }

        public string HTMLCode { get; set; }

        /// <summary>
        /// A template matches if this equals its default language, or if it has an HTML row in that
        /// language even though its default differs.
        /// </summary>
        public string Language { get; set; }

        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }

        /// <summary>
        /// Null, or any value that IndexedOrder does not list, gives plain id order.
        /// </summary>
        public EmailTemplateIndexedSearchOrderParamEnum? OrderParam { get; set; }

        public string AllWords2Search { get; set; }
    }
}
