// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The procedure team indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTeamIndexedSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        /// <summary>
        /// CatalogName and CatalogVersion are both optional here; the version is int? rather than
        /// the int of the default-team query parameters, so a search can leave it unset.
        /// </summary>
        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// State and OriginSide are nullable enums, so null, meaning no value given, stays distinct
        /// from each enum's first member.
        /// </summary>
        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public ProcedureOriginSideDataContract? OriginSide { get; set; }

        /// <summary>
        /// TeamDefault has three states: true and false are values the caller sets, while null
        /// leaves the flag unset.
        /// </summary>
        [DataMember]
        public bool? TeamDefault { get; set; }

        [DataMember]
        public string OwnerCompany { get; set; }

        /// <summary>
        /// One member of the order enum carries both the column and the direction, as in Name_ASC
        /// against Name_DESC.
        /// </summary>
        [DataMember]
        public ProcedureTeamIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are long?, while the member details request uses int indexes for its
        /// range.
        /// </summary>
        [DataMember]
        public long? EndIdx { get; set; }
    }
}
