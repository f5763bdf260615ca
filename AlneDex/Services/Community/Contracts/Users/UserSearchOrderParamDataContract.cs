// Stand-in for the product's own code: the orders of the user search of the community users service, which no part ships (the values its files name).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum UserSearchOrderParamDataContract
    {
        [EnumMember]
        ByAdministrativeUser,

        [EnumMember]
        ByFirstAndLastName,

        [EnumMember]
        ByUpdateDate,

        [EnumMember]
        LASTMODIF
    }
}
