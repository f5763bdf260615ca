// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsNeedsGetTotalErrorsQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>How many of the plan's rows are in error (one row).</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsNeedsGetTotalErrorsQueryResultSetDataContract
    {
        [DataMember]
        public int TotalRows { get; set; }
    }
}
