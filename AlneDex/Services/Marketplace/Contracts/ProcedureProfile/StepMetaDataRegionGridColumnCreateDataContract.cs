// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataRegionGridColumnCreateDataContract,
// a grid column a step's region names, as it is created.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class StepMetaDataRegionGridColumnCreateDataContract
    {
        [DataMember]
        public GridColumnNameDataContract? ColumnName { get; set; }
    }
}
