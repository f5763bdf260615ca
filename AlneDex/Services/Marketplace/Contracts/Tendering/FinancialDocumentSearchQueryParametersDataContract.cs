// Stand-in for the product's own code: the data contract FinancialDocumentSearchQueryParametersDataContract, which no part ships:
// the page (StartIdx to EndIdx) and order of a financial document search.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Tendering")]
    public class FinancialDocumentSearchQueryParametersDataContract
    {
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public FinancialDocumentSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
