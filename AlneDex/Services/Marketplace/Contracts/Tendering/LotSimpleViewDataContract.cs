// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The lot simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LotSimpleViewDataContract
    {
        // The lot's identifier and name (the procedure edit adds the lot its lot dialog created).
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        // The lot's id and its number in the request (the procedure edit's lot rows open the lot dialog on the id, and a lot added is
        // numbered after the highest).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public int? LotNumber { get; set; }
    }
}
