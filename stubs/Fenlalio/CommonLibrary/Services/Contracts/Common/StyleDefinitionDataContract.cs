// Stand-in for the maker's framework: a skin part's style; its values are those the screens' code names.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum StyleDefinitionDataContract
    {
        [EnumMember] Classic,
        [EnumMember] Custom,
        [EnumMember] DW,
        [EnumMember] FILLED,
        [EnumMember] ImageLogoAndColor,
        [EnumMember] LightStyle,
        [EnumMember] Modern,
        [EnumMember] DW220Style
    }
}
