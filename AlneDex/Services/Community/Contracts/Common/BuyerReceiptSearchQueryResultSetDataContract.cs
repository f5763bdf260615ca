// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.BuyerReceiptSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer receipt search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BuyerReceiptSearchQueryResultSetDataContract
    {
    }
}
