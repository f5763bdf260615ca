// Stand-in for the product's own code: a user access as the community users service updates it, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessUpdateDataContract : UserAccessDataContract
    {
    }
}
