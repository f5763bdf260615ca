// Stand-in for the product's own contracts (no part ships them): the parameters of a search of a request's interested suppliers, as
// part 024's interested suppliers widget sets them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetRequestInterestedSuppliersQueryParametersDataContract
    {
        /// <summary>The first and last rows asked for (from 1).</summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        /// <summary>The words of the suppliers' names searched (none: every supplier).</summary>
        [DataMember]
        public string SupplierFilter { get; set; }

        [DataMember]
        public GetRequestInterestedSuppliersOrderParamDataContract OrderParam { get; set; }
    }
}
