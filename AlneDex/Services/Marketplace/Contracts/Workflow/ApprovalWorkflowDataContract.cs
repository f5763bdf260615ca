// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The approval workflow on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ApprovalWorkflowDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SkeletonCode { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        // The kind of procedure hook the workflow is for (ProposalOpenning: the opening of the proposals).
        [DataMember]
        public string HookType { get; set; }

        // The code of the company that owns the workflow.
        [DataMember]
        public string OwnerCompany { get; set; }
    }
}
