// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataActionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An action of a step on the wire.</summary>
    [Serializable]
    [DataContract]
    public class StepMetaDataActionDataContract
    {
        // The action's name (an action type name of the procedure documents' configuration) and whether the step has it enabled.
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? Enabled { get; set; }
    }
}
