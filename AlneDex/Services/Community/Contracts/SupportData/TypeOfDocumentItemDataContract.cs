// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.TypeOfDocumentItemDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The type of document item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TypeOfDocumentItemDataContract
    {
    }
}
