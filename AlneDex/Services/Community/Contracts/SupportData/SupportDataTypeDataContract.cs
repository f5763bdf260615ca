// Stand-in for the product's own contracts (no part ships them): the kinds of support data item (the values the callers name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public enum SupportDataTypeDataContract
    {
        [EnumMember]
        UnitOfMeasurement,
        // The values that part 004's SupportData files name.
        [EnumMember]
        Company,
        [EnumMember]
        Company_3,
        [EnumMember]
        FW_AGREEMENT_POINTS,
        [EnumMember]
        FrameworkAgreementPillarItem,
        [EnumMember]
        HoldingCompany,
        [EnumMember]
        JustificationTypeOfContractItem,
        [EnumMember]
        PrivateCompany,
        [EnumMember]
        SubProcedureType,
        [EnumMember]
        TypeOfContracts,
        [EnumMember]
        TypeOfContract,
        [EnumMember]
        PaymentTerms,
        // The kinds that the support data management keeps out of its type list on one portal.
        [EnumMember]
        ReferenceDataSupportData,
        [EnumMember]
        InvalidClosingDataSupportData,
        [EnumMember]
        ProfileSupportData,
        [EnumMember]
        AnnouncementTypeItemSupportData,
        [EnumMember]
        BaseAnnouncementTypeItemSupportData,
        // The kinds that the support data edit names (its list per kind, its kinds shown without items).
        [EnumMember]
        Activation,
        [EnumMember]
        ClarificationQuestionType,
        [EnumMember]
        CommercialAgreement,
        [EnumMember]
        CompanyBranch,
        [EnumMember]
        CompanySector,
        [EnumMember]
        CompanyTaxSystem,
        [EnumMember]
        Country,
        [EnumMember]
        DeliveryConditions,
        [EnumMember]
        DocClassification,
        [EnumMember]
        DocType,
        [EnumMember]
        DocumentSection,
        [EnumMember]
        DocumentTemplate,
        [EnumMember]
        FiduciaryEntity,
        [EnumMember]
        FrameworkAgreementPillars,
        [EnumMember]
        FrameworkAgreementPoints,
        [EnumMember]
        JustificationTypeOfContract,
        [EnumMember]
        LegalFramework,
        [EnumMember]
        PartMapping,
        [EnumMember]
        PaymentMode,
        [EnumMember]
        ProductCodeTranslation,
        [EnumMember]
        ScopeOfInfluence,
        [EnumMember]
        SectionOfLegalFramework,
        [EnumMember]
        TypeOfDocuments
    }
}
