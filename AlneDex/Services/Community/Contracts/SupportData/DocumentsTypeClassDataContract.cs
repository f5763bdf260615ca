// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The documents type class on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentsTypeClassDataContract
    {
    }
}
