// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixTotalValueTypeDataContract:
// how an evaluation matrix makes its total value (its callers offer each value as a radio button and name "Sum").
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EvaluationMatrixTotalValueTypeDataContract
    {
        [EnumMember] Sum,
    }
}
