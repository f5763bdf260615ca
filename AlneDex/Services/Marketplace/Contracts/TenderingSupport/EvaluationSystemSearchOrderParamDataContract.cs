// Stand-in for the product's own contracts (no part ships them): the orders an evaluation system search can sort its results in.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EvaluationSystemSearchOrderParamDataContract
    {
        [EnumMember] ModifiedDateDesc = 0,
        [EnumMember] TemplateNameASC,
        [EnumMember] TemplateNameDESC,
        [EnumMember] DescriptionASC,
        [EnumMember] DescriptionDESC,
        [EnumMember] TemplateSharingTypeASC,
        [EnumMember] TemplateSharingTypeDESC,
        [EnumMember] ActivationStateASC,
        [EnumMember] ActivationStateDESC,
        // The bulk action screen's default order, which its search reset also sets: by code (the number it gives, 15).
        [EnumMember] Code = 15,
    }
}
