// Stand-in for the product's own code: the orders of the administrative users search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum MembershipAdministrativeUserSearchOrderParamDataContract
    {
        [EnumMember]
        ByUpdateDate,

        [EnumMember]
        ByFirstAndLastName,

        [EnumMember]
        ByAdministrativeUser,

        [EnumMember]
        LASTMODIF
    }
}
