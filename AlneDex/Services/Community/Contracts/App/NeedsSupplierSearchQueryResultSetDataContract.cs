// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The needs supplier search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSupplierSearchQueryResultSetDataContract
    {
    }
}
