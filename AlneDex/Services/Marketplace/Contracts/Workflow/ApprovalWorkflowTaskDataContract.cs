// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowTaskDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The approval workflow task on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ApprovalWorkflowTaskDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        // Its owner: key, kind, company and label.
        [DataMember]
        public string OwnerCode { get; set; }

        [DataMember]
        public string OwnerType { get; set; }

        [DataMember]
        public string OwnerCompanyCode { get; set; }

        [DataMember]
        public string OwnerLabel { get; set; }

        [DataMember]
        public bool? TaskChanged { get; set; }
    }
}
