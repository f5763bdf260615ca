// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get award qualification items by award unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract
    {
    }
}
