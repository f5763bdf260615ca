// Stand-in for the product's own contracts (no part ships them): the parameters of a search of a procedure request's lots, as part 024's
// lot selection dialog sets them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetProcedureRequestLotsQueryParametersDataContract
    {
        [DataMember]
        public long ProcedureRequestId { get; set; }

        /// <summary>The first and last rows of the page asked for (from 1).</summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
