// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.LeadSimpleSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The lead simple search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class LeadSimpleSearchQueryResultSetDataContract
    {
    }
}
