// Stand-in for the product's own code: a market of the portal (reference data).
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.References")]
    public class MarketRefDataContract
    {
        [DataMember]
        public string MarketCode { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
