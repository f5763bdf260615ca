// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The published procedure interested list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PublishedProcedureInterestedListDataContract
    {
    }
}
