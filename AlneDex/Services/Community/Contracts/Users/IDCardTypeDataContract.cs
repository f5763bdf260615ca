// Stand-in for the product's own code: the kinds of identity card of a user of the community users service (the values its
// screens name: the Portuguese citizen card and the Spanish tax id), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum IDCardTypeDataContract
    {
        [EnumMember]
        CNI,

        [EnumMember]
        NIF
    }
}
