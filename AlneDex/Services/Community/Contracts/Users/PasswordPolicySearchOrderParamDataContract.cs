// Stand-in for the product's own code: the orders of the password policies search of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum PasswordPolicySearchOrderParamDataContract
    {
        [EnumMember]
        NameAscending,

        [EnumMember]
        LastModifiedDescending,

        [EnumMember]
        NameASC,

        [EnumMember]
        NameDESC,

        [EnumMember]
        StateASC,

        [EnumMember]
        StateDESC,

        // The names the password policy bulk action reads them under: its default order (by name) and its columns' orders.
        PasswordPolicyName = NameASC,
        PolicyNameAscending = NameASC,
        NameAsc = NameASC,
        NameDesc = NameDESC,
        StateAsc = StateASC,
        StateDesc = StateDESC
    }
}
