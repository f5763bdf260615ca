// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Workflow.ProcedureWorkflowHookDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Workflow
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A hook of a procedure team's approval workflow on the wire (its id, name and kind).</summary>
    [Serializable]
    [DataContract]
    public class ProcedureWorkflowHookDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string ProcedureHookName { get; set; }

        [DataMember]
        public string ProcedureHookType { get; set; }
    }
}
