// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.DocumentGroupDocumentDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document group document on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentGroupDocumentDataContract
    {
    }
}
