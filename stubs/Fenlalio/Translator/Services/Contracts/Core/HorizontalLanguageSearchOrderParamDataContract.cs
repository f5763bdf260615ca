// Stand-in for the maker's framework: the orders a search of the translator's horizontal languages can be sorted by.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Translator.Services.Contracts.Core")]
    public enum HorizontalLanguageSearchOrderParamDataContract
    {
        [EnumMember] ModifiedDateDescending,
        [EnumMember] Name,
        [EnumMember] NameAsc,
        [EnumMember] NameDesc,
        [EnumMember] CodeAsc,
        [EnumMember] CodeDesc,
        [EnumMember] DescriptionAsc,
        [EnumMember] DescriptionDesc,
    }
}
