// Stand-in for the product's own code: the orders of the search of the user accesses of a company of the community users service, which no part ships
// (no screen names one of its values: the order by key, as the other searches have it).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum GetUsersAccessByCompanyIdOrderParamDataContract
    {
        [EnumMember]
        PK
    }
}
