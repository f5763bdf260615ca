// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contract notice cancel data supplier side query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract
    {
    }
}
