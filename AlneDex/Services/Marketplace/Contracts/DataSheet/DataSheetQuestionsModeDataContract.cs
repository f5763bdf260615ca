// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsModeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>Which questions of a data sheet a question request reads (part 024's reply edits name these).</summary>
    [DataContract]
    public enum DataSheetQuestionsModeDataContract
    {
        [EnumMember]
        AllCached,

        [EnumMember]
        AllQuesionsForCurrentPoint
    }
}
