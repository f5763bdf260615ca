// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The step meta data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class StepMetaDataDataContract
    {
        // The procedure profile of the step, its version, and the procedure document the step works on (its unique name).
        [DataMember]
        public string ProfileName { get; set; }

        [DataMember]
        public int? ProfileVersion { get; set; }

        [DataMember]
        public string DocUniqueName { get; set; }

        // The step's unique name in its profile.
        [DataMember]
        public string StepUniqueName { get; set; }

        // The step's actions (part 024's award edit reads them by name).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<StepMetaDataActionDataContract> Actions { get; set; }
    }
}
