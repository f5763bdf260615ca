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
        // The order a search is reset to (the bulk action screen): by the template's name, its code.
        Code = TemplateNameASC,
    }
}
