// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionsSupplierSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The acquisitions supplier search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSupplierSearchQueryResultSetDataContract
    {
    }
}
