// Stand-in for the product's own contracts (no part ships them): the marketplace App service's data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsForProceduresQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The number of acquisitions found (one row).</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchTotalRowsForProceduresQueryResultSetDataContract
    {
        [DataMember]
        public int TotalRows { get; set; }
    }
}
