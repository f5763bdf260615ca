// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchTotalRowsQueryResultSetDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>How many acquisitions match the search (one row).</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchTotalRowsQueryResultSetDataContract
    {
        [DataMember]
        public int TotalRows { get; set; }
    }
}
