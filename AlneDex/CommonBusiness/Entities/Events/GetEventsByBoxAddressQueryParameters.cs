// Stand-in for the product's own code: GetEventsByBoxAddressQueryParameters of the Events area, with the members its service adapter maps.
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
    /// Every member is nullable or a reference, so each filter can be left unset.
    /// EventsSearchQuery.WhereGiven, if used, skips null and whitespace-only values instead of
    /// matching them.
    /// </summary>
    [Serializable]
    public class GetEventsByBoxAddressQueryParameters : BaseEntity
    {
        public string Address { get; set; }

        public string CompanyCode { get; set; }

        public string UserCode { get; set; }

        /// <summary>
        /// This has three states: null, true and false are distinct, so leaving it unset is not the
        /// same as false.
        /// </summary>
        public bool? OthersEvents { get; set; }

        public string EventNameToIgnore { get; set; }

        /// <summary>
        /// This is the same inclusive page bound as the other searches.
        /// </summary>
        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }

        public GetEventsByBoxAddressOrderParamEnum? OrderParam { get; set; }
    }
}
