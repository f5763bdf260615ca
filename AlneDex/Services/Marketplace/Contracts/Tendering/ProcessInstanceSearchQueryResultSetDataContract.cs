// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcessInstanceSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The process instance search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcessInstanceSearchQueryResultSetDataContract
    {
        [DataMember]
        public string ProcessCode { get; set; }

        [DataMember]
        public string ProcessName { get; set; }

        // The process's state, as the text that part 024's tendering management translates ("Marketplace.Tendering.ProcessInstanceState." + it).
        [DataMember]
        public string ProcessState { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }
    }
}
