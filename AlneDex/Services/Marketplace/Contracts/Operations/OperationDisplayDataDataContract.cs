// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The operation display data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OperationDisplayDataDataContract
    {
        // An operation as the operations search lists it (the members part 024's business operation selection and buyer dossier
        // creation read): its id, name, unique identifier and location.
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string LocationUniqueIdentifier { get; set; }
    }
}
