using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary.Expressions
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/expressionsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mdastudio.example/mdastudio/models/expressionsModel", IsNullable = false)]
    public enum UserContextProperty
    {

        CompanyList,

        CurrentCompanyCode,

        CurrentCompanyName,

        MainCategorizationSystemCode,

        OriginalSkinCode,

        LoginSkinCode,

        UserCode,

        CurrentAppUserId,

        UserName,

        UserAccessId,

        UserRuntimeSettingList,

        CurrentLanguage,

        CurrentCulture,

        InAnAdministratorMode,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.PublicOperationIsActive")]
        SessionResourceProviderPublicOperationIsActive,

        UserTimeZoneCode,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.UserTaskReassignmentIsActive")]
        SessionResourceProviderUserTaskReassignmentIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.UserTaskCommentsAndAttachmentsIsActive")]
        SessionResourceProviderUserTaskCommentsAndAttachmentsIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.UserTaskHistoryIsActive")]
        SessionResourceProviderUserTaskHistoryIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.DefineClarificationFormatIsActive")]
        SessionResourceProviderDefineClarificationFormatIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.SupplierEvaluationIsActive")]
        SessionResourceProviderSupplierEvaluationIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.BuyerEvaluationIsActive")]
        SessionResourceProviderBuyerEvaluationIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.ObjectionsReplyIsActive")]
        SessionResourceProviderObjectionsReplyIsActive,

        [System.Xml.Serialization.XmlEnumAttribute("SessionResourceProvider.UniversalZeroIsActive")]
        SessionResourceProviderUniversalZeroIsActive,
    }
}
