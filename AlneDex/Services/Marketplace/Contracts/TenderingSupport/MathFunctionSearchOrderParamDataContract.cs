// Stand-in for the product's own contracts (no part ships them): the orders a math function search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum MathFunctionSearchOrderParamDataContract
    {
        [EnumMember] NameDESC = 0,
        [EnumMember] LabelASC,
        [EnumMember] LabelDESC,
        [EnumMember] TemplateSharingTypeASC,
        [EnumMember] TemplateSharingTypeDESC,
    }
}
