// Stand-in for the product's own code: the orders of the users search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum UserSearchAllUsersOrderParamDataContract
    {
        [EnumMember]
        Relevance,

        [EnumMember]
        UserLastName,

        [EnumMember]
        DisplayNameCol_sortASC,

        [EnumMember]
        DisplayNameCol_sortDESC,

        [EnumMember]
        EmailCol_sortASC,

        [EnumMember]
        EmailCol_sortDESC,

        [EnumMember]
        StateCol_sortASC,

        [EnumMember]
        StateCol_sortDESC,

        [EnumMember]
        UserName,

        [EnumMember]
        Esortmap_LastModifyDateDescending,

        // The names the management's bulk action gives its columns' orders.
        DisplayNameAsc = DisplayNameCol_sortASC,
        DisplayNameDesc = DisplayNameCol_sortDESC,
        EmailAsc = EmailCol_sortASC,
        EmailDesc = EmailCol_sortDESC,
        StateAsc = StateCol_sortASC,
        StateDesc = StateCol_sortDESC
    }
}
