// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.ProcedureRelatedToAcquisitionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure related to acquisition on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRelatedToAcquisitionDataContract
    {
        [DataMember]
        public long? BuyerDossierId { get; set; }

        [DataMember]
        public string BuyerDossierReference { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        [DataMember]
        public bool? BuyerDossierCanceled { get; set; }

        [DataMember]
        public bool? CreatedInPAA { get; set; }
    }
}
