// Stand-in for the product's own code: how an evaluation scale is defined.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public enum ScaleDefinitionTypeDataContract
    {
        [EnumMember] Formula,
        [EnumMember] Qualitative,
        [EnumMember] Variable,
        [EnumMember] VMURATEABLE,
        // A scale given as a table of values and scores (drawn as bars).
        [EnumMember] Table,
        // The definitions the scale edit dialog of part 024 tells apart (scored automatically, by similarity, suggested, by values).
        [EnumMember] Automatic,
        [EnumMember] SimilarityDefined,
        [EnumMember] Suggested,
        [EnumMember] Values,
        [EnumMember] Numeric,
    }
}
