// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionRelatedProceduresDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The acquisition related procedures on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionRelatedProceduresDataContract
    {
        [DataMember]
        public string AcquisitionUniqueIdentifier { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureRelatedToAcquisitionDataContract> RelatedProcedures { get; set; }
    }
}
