// Stand-in for the product's own code: the orders of the company auto-complete's search (GetCompanyInfoForAutocompleteOrderParamDataContract)
// of the Community companies service, which no part ships; no caller names one of its values.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum GetCompanyInfoForAutocompleteOrderParamDataContract
    {
    }
}
