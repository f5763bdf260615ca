// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get supplier app previous version list query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetSupplierAPPPreviousVersionListQueryResultSetDataContract
    {
    }
}
