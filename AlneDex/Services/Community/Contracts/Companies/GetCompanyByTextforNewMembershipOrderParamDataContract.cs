// Stand-in for the product's own code: the values GetCompanyByTextforNewMembershipOrderParamDataContract, which no part ships (the callers name none of its values).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public enum GetCompanyByTextforNewMembershipOrderParamDataContract
    {
    }
}
