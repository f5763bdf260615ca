// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The bpin item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BPINItemDataContract
    {
        // The item model's members of the same names (part 024's request settings dialog of an amendment loads the items again from
        // them): its code, year and state, its ids, the entity and the project's name, resources, result and terms of the code, and the
        // id of the document whose list holds it, one for each kind of document.
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string BPINCode { get; set; }

        [DataMember]
        public string Year { get; set; }

        [DataMember]
        public StateDataContract? State { get; set; }

        [DataMember]
        public string Entity { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        [DataMember]
        public string Resources { get; set; }

        [DataMember]
        public string Result { get; set; }

        [DataMember]
        public string Term { get; set; }

        [DataMember]
        public string FinalTerm { get; set; }

        [DataMember]
        public long? ProcedureRequestBPINItemsId { get; set; }

        [DataMember]
        public long? ProcurementContractBPINItemsId { get; set; }

        [DataMember]
        public long? RequestAmendmentBPINItemsId { get; set; }

        [DataMember]
        public long? ProcurementContractModificationBPINItemsId { get; set; }

        [DataMember]
        public long? SalesContractBPINItemsId { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }
    }
}
