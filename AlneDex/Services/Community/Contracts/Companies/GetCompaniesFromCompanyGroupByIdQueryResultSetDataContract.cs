// Stand-in for the product's own code: the data contract GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// This type does not derive from EntityDataContract, so only the members declared here travel.
    /// Each member is optional on the wire and is written alphabetically because no Order is set.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompaniesFromCompanyGroupByIdQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public bool? IsLeader { get; set; }

        [DataMember]
        public decimal? GroupQuota { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public long? TypeOfDocument { get; set; }

        [DataMember]
        public string VAT { get; set; }

        /// <summary>
        /// WantToDO and ApprovalState are nullable, so a row can omit either one and it reads back
        /// as null.
        /// </summary>
        [DataMember]
        public WantToDODataContract? WantToDO { get; set; }

        [DataMember]
        public GroupShareApprovalStatesDataContract? ApprovalState { get; set; }

        [DataMember]
        public string NotificationsEmailAddress { get; set; }

        /// <summary>
        /// Compared with the unfiltered variant, this row adds TypeOfDocument, ApprovalState,
        /// NotificationsEmailAddress and the two group share ids, but drops IsActive.
        /// </summary>
        [DataMember]
        public long? GroupShareApprovalInfoHistory { get; set; }

        [DataMember]
        public long? GroupShareId { get; set; }
    }
}
