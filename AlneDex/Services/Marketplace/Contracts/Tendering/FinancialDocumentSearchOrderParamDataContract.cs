// Stand-in for the product's own code: the order of a financial document search, which no part ships (the order its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Tendering")]
    public enum FinancialDocumentSearchOrderParamDataContract
    {
        [EnumMember]
        LastModifiedDescending,
    }
}
