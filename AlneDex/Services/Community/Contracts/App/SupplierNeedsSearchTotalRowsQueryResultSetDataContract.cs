// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.SupplierNeedsSearchTotalRowsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The count of a plan's needs found, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SupplierNeedsSearchTotalRowsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public int TotalRows { get; set; }
    }
}
