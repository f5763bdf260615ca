// Stand-in for the product's own code: the kind of input an evaluation scale takes.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.TenderingSupport")]
    public enum ScaleInputTypeDataContract
    {
        [EnumMember] CURRENCY,
        [EnumMember] DateTime,
        [EnumMember] Discrete,
        [EnumMember] Free,
        [EnumMember] Numeric,
        [EnumMember] NumericConstant,
        [EnumMember] Percent,
        [EnumMember] Percent100,
        [EnumMember] Price,
        [EnumMember] RelativeComplex,
        [EnumMember] Table,
        [EnumMember] RANKING,
        [EnumMember] PAIRWISE,
        [EnumMember] Text,
        [EnumMember] VariableOption,
        // Inputs given as a percentage or as characters (their scales drawn as bars).
        [EnumMember] Percentage,
        [EnumMember] Characters,
        // The inputs the scale edit dialog of part 024 tells apart (none yet, a score, a relative or absolute scale, a price, a
        // qualitative or yes/no answer).
        [EnumMember] None,
        [EnumMember] ScoreEvaluation,
        [EnumMember] Relative,
        [EnumMember] PRICE,
        [EnumMember] RelativeScale,
        [EnumMember] AbsoluteScale,
        [EnumMember] Qualitative,
        [EnumMember] Boolean,
        [EnumMember] Manual,
        [EnumMember] List,
        // The outputs a question of a criterion is matched on by part 024's question selection: any (Generic), an answer matched
        // against options (Match), a value scored on the scale (Value).
        [EnumMember] Generic,
        [EnumMember] Match,
        [EnumMember] Value,
    }
}
