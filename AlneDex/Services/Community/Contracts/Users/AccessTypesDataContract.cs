// Stand-in for the product's own code: the kinds of a user's access to a company of the community users service (the values its screens name), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum AccessTypesDataContract
    {
        [EnumMember]
        None,

        [EnumMember]
        Normal,

        [EnumMember]
        Admin,

        [EnumMember]
        Owner
    }
}
