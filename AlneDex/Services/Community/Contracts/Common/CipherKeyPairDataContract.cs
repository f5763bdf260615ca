// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.CipherKeyPairDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The key pair of a document on the wire: the document (reference, unique identifier, kind) and its public and private keys.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(CipherKeyPairCreateDataContract))]
    [KnownType(typeof(CipherKeyPairUpdateDataContract))]
    public class CipherKeyPairDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string DocumentReference { get; set; }

        [DataMember]
        public string DocumentUID { get; set; }

        [DataMember]
        public DocumentTypeDataContract DocumentType { get; set; }

        [DataMember]
        public string PublicKey { get; set; }

        [DataMember]
        public byte[] PrivateKey { get; set; }
    }
}
