// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>How many needs match the search (one row).</summary>
    [Serializable]
    [DataContract]
    public class NeedsSearchTotalRowsQueryResultSetDataContract
    {
        [DataMember]
        public int TotalRows { get; set; }
    }
}
