// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryParametersDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>What a dossier template search looks for.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateSearchQueryQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// A free-text string that travels alongside the separate Name, Description, Country and
        /// Code filters.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Named Country here, while the dossier template create, update and read contracts call
        /// the same kind of value CountryCode.
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Either end of the date range may be null, and the contract does not check their order.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// Optional window bounds, with no check that EndIdx is at least StartIdx.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// When set, the value must be one of the enum's members. Several of them spell the same
        /// sort differently, such as Name_Asc, NameAsc and Name_ASC, and each is serialized under
        /// its own name.
        /// </summary>
        [DataMember]
        public AdministrativeDossierTemplateSearchQueryOrderParamDataContract? OrderParam { get; set; }
    }
}
