// Stand-in for the product's own code: why a user is blocked, which no part ships (the value the screens name).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum UserBlockReasonDataContract
    {
        [EnumMember]
        PassedTimelimitWithoutLogin
    }
}
