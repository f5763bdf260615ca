// Stand-in for the product's own code: the criteria of the list of print templates a company may print a document of a target from,
// in a market.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Office")]
    public class PDocPrintTemplateSearchTemplateQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public PDocTargetDataContract Target { get; set; }

        [DataMember]
        public string MarketCode { get; set; }
    }
}
