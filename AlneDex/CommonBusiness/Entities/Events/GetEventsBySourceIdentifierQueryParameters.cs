// Stand-in for the product's own code: GetEventsBySourceIdentifierQueryParameters of the Events area, with the members its service adapter maps.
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
    /// Every member is nullable or a reference. IsMainEvent and GetAuditFields are bool?, so null
    /// differs from false and each filter can stay unset.
    /// </summary>
    [Serializable]
    public class GetEventsBySourceIdentifierQueryParameters : BaseEntity
    {
        public string BoxAddress { get; set; }

        public string SourceIdentifier { get; set; }

        public bool? IsMainEvent { get; set; }

        /// <summary>
        /// These are inclusive page bounds like those of the other searches.
        /// </summary>
        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }

        /// <summary>
        /// The order enum has explicit values 0 to 3 with CreateDateAsc as zero, so
        /// GetValueOrDefault() on a null OrderParam gives CreateDateAsc.
        /// </summary>
        public GetEventsBySourceIdentifierOrderParamEnum? OrderParam { get; set; }

        public bool? GetAuditFields { get; set; }
    }
}
