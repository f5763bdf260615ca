// Stand-in for the product's own code: the data contract CompanyRegistryConfigSearchQueryParametersDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Every filter is optional except InternalUID. That member is a non-nullable Guid, so it is
    /// sent on every request. The other members are nullable or strings, so a caller leaves a
    /// filter out by leaving it null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryConfigSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string PortalCode { get; set; }

        [DataMember]
        public bool? Activate { get; set; }

        /// <summary>
        /// The dates come in From/To pairs, and either end of a pair may be null on its own,
        /// leaving that side of the range open.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public DateTime? VersionDateFrom { get; set; }

        [DataMember]
        public DateTime? VersionDateTo { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// The order enum lists each sort twice, in two naming styles, and adds OrderByNothing.
        /// </summary>
        [DataMember]
        public CompanyRegistryConfigSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
