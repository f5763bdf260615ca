// Stand-in for the product's own code: the periods a validation lasts of the community users service, which no part ships; the one
// value a file names is Days (the password policy display's select builds its option codes from it).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum ValidationPeriodDataContract
    {
        [EnumMember]
        Days
    }
}
