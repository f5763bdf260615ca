// Stand-in for the product's own code: the criteria of the sales contract integration search (part 022's search screens).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/marketplace/Tendering")]
    public class SalesContractIntegrationSearchQueryParametersDataContract : MVCManSearchQueryParametersDataContractBase
    {
        /// <summary>A LIKE pattern of the contract's reference ("%AB1%").</summary>
        [DataMember]
        public string Reference { get; set; }

        /// <summary>A LIKE pattern of the contract's state.</summary>
        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? CreatedFrom { get; set; }

        [DataMember]
        public DateTime? CreatedTo { get; set; }

        [DataMember]
        public SalesContractIntegrationSearchOrderParamDataContract? OrderParam { get; set; }

        /// <summary>The company whose contracts are searched (the signed-in user's).</summary>
        [DataMember]
        public string CompanyCode { get; set; }

        /// <summary>First and last row (1-based) of the page asked for.</summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
