// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.FinalReportDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The final report on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FinalReportDataContract
    {
        // Whether it is the award's current report (part 024's award edit).
        [DataMember]
        public bool? IsActive { get; set; }
    }
}
