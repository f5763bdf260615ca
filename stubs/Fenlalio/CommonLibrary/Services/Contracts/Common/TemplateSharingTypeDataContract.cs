// Stand-in for the maker's framework: how a template is shared.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum TemplateSharingTypeDataContract
    {
        [EnumMember] Shared = 0,
        // Kept by its owner only, or shared with the companies of the template's markets.
        [EnumMember] Self,
        [EnumMember] TemplateSharingMarket,
    }
}
