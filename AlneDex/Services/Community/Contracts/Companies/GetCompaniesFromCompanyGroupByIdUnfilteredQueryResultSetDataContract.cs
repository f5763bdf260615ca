// Stand-in for the product's own code: the data contract GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// This type shares most members with
    /// GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract, but it adds IsActive and has
    /// none of that type's approval, notification or group share members. The two types are
    /// unrelated, so a change to one does not reach the other.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompaniesFromCompanyGroupByIdUnfilteredQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// GroupQuota is a nullable decimal, so an absent quota reads as null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? GroupQuota { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        /// <summary>
        /// IsActive and IsLeader are nullable, so a missing element reads as null rather than
        /// false.
        /// </summary>
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool? IsLeader { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public WantToDODataContract? WantToDO { get; set; }
    }
}
