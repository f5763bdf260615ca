// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardSupplierReportDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award supplier report on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardSupplierReportDataContract
    {
        // The reply analysis of the supplier's report (part 024's award edit matches its qualification items by it).
        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }
    }
}
