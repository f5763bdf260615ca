// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineAvailableActionDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The line available action on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LineAvailableActionDataContract
    {
    }
}
