// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.ValueAssignmentTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The value assignment type data contract values.</summary>
    [DataContract]
    public enum ValueAssignmentTypeDataContract
    {
        [EnumMember]
        Average,
        [EnumMember]
        ForPriceEvaluationWithoutGivenValuePrefix,
        [EnumMember]
        Function,
        [EnumMember]
        InFunction,
        [EnumMember]
        Mapping,
        [EnumMember]
        MathmaticalAssignment,
        [EnumMember]
        Question,
        [EnumMember]
        TopBoundary,
        [EnumMember]
        TwoBoundaries,
        [EnumMember]
        Variable
    }
}
