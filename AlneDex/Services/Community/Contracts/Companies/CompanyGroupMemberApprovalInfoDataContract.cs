// Stand-in for the product's own code: the data contract CompanyGroupMemberApprovalInfoDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries one member approval record. Its members match the Create contract field for field,
    /// but the two are related differently: the Update contract derives from this class and so
    /// inherits every member, while the Create contract derives from EntityDataContract on its own.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyGroupMemberApprovalInfoDataContract : EntityDataContract
    {
        [DataMember]
        public GroupShareApprovalStatesDataContract Decision { get; set; }

        [DataMember]
        public DateTime? DecisionDate { get; set; }

        [DataMember]
        public string DecisionUser { get; set; }

        /// <summary>
        /// Nullable, so null leaves the record without a history id, which a plain long could not
        /// express.
        /// </summary>
        [DataMember]
        public long? GroupShareApprovalInfoHistoryId { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Justification { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public CompanyGroupDetailFieldTypeDataContract? TargetFieldName { get; set; }
    }
}
