// Stand-in for the maker's framework: the values an evaluation formula reads (the value of an answer or a tender, the least
// and greatest value).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum EvaluationFormulaTypesDataContract
    {
        [EnumMember] TENDER_VALUE,
        [EnumMember] ANSWER_VALUE,
        [EnumMember] MinValue,
        [EnumMember] MaxValue,
        [EnumMember] TENDERER,
        [EnumMember] BUYER,
        [EnumMember] NONE,
    }
}
