// Stand-in for the product's own code: the criteria of a search of print templates (a company's templates of a target whose name
// holds the words searched, a page of them).
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Office")]
    public class PDocPrintTemplateSearchQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public PDocTargetDataContract Target { get; set; }

        [DataMember]
        public int StartIdx { get; set; }

        [DataMember]
        public int EndIdx { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        // The market whose templates are searched (part 024's preliminary report template lookup gives its request's).
        [DataMember]
        public string MarketCode { get; set; }
    }
}
