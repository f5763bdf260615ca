// Stand-in for the product's own code: the values CustomSettingTypeDataContract of the Community Common service, which no part ships (the types of a custom setting); no caller names a value.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public enum CustomSettingTypeDataContract
    {
    }
}
