// Stand-in for the product's own code: the values CustomSettingPropertyDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public enum CustomSettingPropertyDataContract
    {
    }
}
