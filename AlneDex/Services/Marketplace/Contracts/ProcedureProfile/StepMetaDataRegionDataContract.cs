// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataRegionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The step meta data region on the wire.</summary>
    [Serializable]
    [DataContract]
    public class StepMetaDataRegionDataContract
    {

        // The region's name and whether it is shown.
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? Visible { get; set; }

        // The grid columns the region hides (part 024's award edit reads them as the columns to create).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CUDListDataContract<StepMetaDataRegionGridColumnCreateDataContract, StepMetaDataRegionGridColumnCreateDataContract> NotVisibleGridColumns { get; set; }
    }
}
