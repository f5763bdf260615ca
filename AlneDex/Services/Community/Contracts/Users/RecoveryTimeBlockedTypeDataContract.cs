// Stand-in for the product's own code: the units of the time a user's password recovery stays blocked of the community users service, which no part ships; its
// members are the units of a blocking period that the blocking policy's BlockingPeriodDataContract names (the password policy display labels it "Blocking period").
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum RecoveryTimeBlockedTypeDataContract
    {
        [EnumMember]
        Days,

        [EnumMember]
        Weeks,

        [EnumMember]
        Months,

        [EnumMember]
        Years
    }
}
