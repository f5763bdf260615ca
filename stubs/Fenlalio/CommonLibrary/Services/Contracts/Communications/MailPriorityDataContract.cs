// Stand-in for the maker's framework: the priority of an e-mail (as System.Net.Mail.MailPriority).
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Communications")]
    public enum MailPriorityDataContract
    {
        [EnumMember] Normal = 0,
        [EnumMember] Low = 1,
        [EnumMember] High = 2,
    }
}
