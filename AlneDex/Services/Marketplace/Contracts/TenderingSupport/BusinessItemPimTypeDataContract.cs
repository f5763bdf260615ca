// Stand-in for the product's own contracts (no part ships them): the type of a question (a business item of a questionnaire), with
// the values part 024's question evaluation configuration tells apart.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BusinessItemPimTypeDataContract
    {
        [EnumMember] MatrixChoiceQuestion,
        [EnumMember] MultipleChoiceQuestion,
        [EnumMember] PriceListQuestion,
    }
}
