// Stand-in for the product's own code: the orders SearchPublicOperationsOrderParamDataContract of the Community Operations service's public operation search, which no part
// ships (no caller names one; the operations models adapter transforms the search parameters that carry it).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public enum SearchPublicOperationsOrderParamDataContract
    {
    }
}
