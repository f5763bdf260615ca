// Stand-in for the product's own code: the contract of the Community support data service (the reference lists of the community:
// types of document, of contract ...), which no part ships; the operations its callers name.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Community support data service: the operations that every service answers, a type of document by its id, and the
    /// type of document items (created, updated and deleted, read by their id).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/SupportData")]
    public interface ISupportDataService : IService
    {
        [OperationContract]
        GetTypeOfDocumentByIdResponseMessage GetTypeOfDocumentById(GetTypeOfDocumentByIdRequestMessage request);

        [OperationContract]
        CUDTypeOfDocumentItemResponseMessage CUDTypeOfDocumentItem(CUDTypeOfDocumentItemRequestMessage request);

        [OperationContract]
        TypeOfDocumentItemGetByIdResponseMessage TypeOfDocumentItemGetById(TypeOfDocumentItemGetByIdRequestMessage request);

        [OperationContract]
        BaseCompanyTypeItemGetByIdResponseMessage BaseCompanyTypeItemGetById(BaseCompanyTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseCompanyTypeListGetByIdResponseMessage BaseCompanyTypeListGetById(BaseCompanyTypeListGetByIdRequestMessage request);

        [OperationContract]
        CUDBaseContractTypeItemResponseMessage BaseContractTypeItemGetById(CUDBaseContractTypeItemRequestMessage request);

        [OperationContract]
        BaseContractTypeListGetByIdResponseMessage BaseContractTypeListGetById(BaseContractTypeListGetByIdRequestMessage request);

        [OperationContract]
        BaseLegalFrameworkItemGetByIdResponseMessage BaseLegalFrameworkItemGetById(BaseLegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        BaseLegalFrameworkListGetByIdResponseMessage BaseLegalFrameworkListGetById(BaseLegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        BaseProcedureTypeItemGetByIdResponseMessage BaseProcedureTypeItemGetById(BaseProcedureTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseProcedureTypeListGetByIdResponseMessage BaseProcedureTypeListGetById(BaseProcedureTypeListGetByIdRequestMessage request);

        [OperationContract]
        BaseCompanyTypeItemGetByIdResponseMessage CUDBaseCompanyTypeItem(BaseCompanyTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseCompanyTypeListGetByIdResponseMessage CUDBaseCompanyTypeList(BaseCompanyTypeListGetByIdRequestMessage request);

        [OperationContract]
        CUDBaseContractTypeItemResponseMessage CUDBaseContractTypeItem(CUDBaseContractTypeItemRequestMessage request);

        [OperationContract]
        CUDBaseContractTypeListResponseMessage CUDBaseContractTypeList(CUDBaseContractTypeListRequestMessage request);

        [OperationContract]
        BaseLegalFrameworkItemGetByIdResponseMessage CUDBaseLegalFrameworkItem(BaseLegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        BaseLegalFrameworkListGetByIdResponseMessage CUDBaseLegalFrameworkList(BaseLegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        BaseProcedureTypeItemGetByIdResponseMessage CUDBaseProcedureTypeItem(BaseProcedureTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseProcedureTypeListGetByIdResponseMessage CUDBaseProcedureTypeList(BaseProcedureTypeListGetByIdRequestMessage request);

        [OperationContract]
        ClarificationQuestionTypeGetByIdResponseMessage CUDClarificationQuestionType(ClarificationQuestionTypeGetByIdRequestMessage request);

        [OperationContract]
        ClarificationQuestionTypeListGetByIdResponseMessage CUDClarificationQuestionTypeList(ClarificationQuestionTypeListGetByIdRequestMessage request);

        [OperationContract]
        CommercialAgreementItemGetByIdResponseMessage CUDCommercialAgreementItem(CommercialAgreementItemGetByIdRequestMessage request);

        [OperationContract]
        CommercialAgreementListGetByIdResponseMessage CUDCommercialAgreementList(CommercialAgreementListGetByIdRequestMessage request);

        [OperationContract]
        CompanyBranchItemGetByIdResponseMessage CUDCompanyBranchItem(CompanyBranchItemGetByIdRequestMessage request);

        [OperationContract]
        CompanyBranchListGetByIdResponseMessage CUDCompanyBranchList(CompanyBranchListGetByIdRequestMessage request);

        [OperationContract]
        CompanySectorItemGetByIdResponseMessage CUDCompanySectorItem(CompanySectorItemGetByIdRequestMessage request);

        [OperationContract]
        CompanySectorListGetByIdResponseMessage CUDCompanySectorList(CompanySectorListGetByIdRequestMessage request);

        [OperationContract]
        CompanyTaxSystemItemGetByIdResponseMessage CUDCompanyTaxSystemItem(CompanyTaxSystemItemGetByIdRequestMessage request);

        [OperationContract]
        CompanyTaxSystemListGetByIdResponseMessage CUDCompanyTaxSystemList(CompanyTaxSystemListGetByIdRequestMessage request);

        [OperationContract]
        DeliveryConditionItemGetByIdResponseMessage CUDDeliveryConditionItem(DeliveryConditionItemGetByIdRequestMessage request);

        [OperationContract]
        DeliveryConditionsGetByIdResponseMessage CUDDeliveryConditions(DeliveryConditionsGetByIdRequestMessage request);

        [OperationContract]
        DocClassificationGetByIdResponseMessage CUDDocClassification(DocClassificationGetByIdRequestMessage request);

        [OperationContract]
        DocClassificationListGetByIdResponseMessage CUDDocClassificationList(DocClassificationListGetByIdRequestMessage request);

        [OperationContract]
        DocumentsTypeClassGetByIdResponseMessage CUDDocumentsTypeClass(DocumentsTypeClassGetByIdRequestMessage request);

        [OperationContract]
        FiduciaryEntityGetByIdResponseMessage CUDFiduciaryEntity(FiduciaryEntityGetByIdRequestMessage request);

        [OperationContract]
        FiduciaryEntityListGetByIdResponseMessage CUDFiduciaryEntityList(FiduciaryEntityListGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPillarItemGetByIdResponseMessage CUDFrameworkAgreementPillarItem(FrameworkAgreementPillarItemGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPillarListGetByIdResponseMessage CUDFrameworkAgreementPillarList(FrameworkAgreementPillarListGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPointItemGetByIdResponseMessage CUDFrameworkAgreementPointItem(FrameworkAgreementPointItemGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPointListGetByIdResponseMessage CUDFrameworkAgreementPointList(FrameworkAgreementPointListGetByIdRequestMessage request);

        [OperationContract]
        JustificationTypeOfContractItemGetByIdResponseMessage CUDJustificationTypeOfContractItem(JustificationTypeOfContractItemGetByIdRequestMessage request);

        [OperationContract]
        JustificationTypeOfContractListGetByIdResponseMessage CUDJustificationTypeOfContractList(JustificationTypeOfContractListGetByIdRequestMessage request);

        [OperationContract]
        LegalFrameworkItemGetByIdResponseMessage CUDLegalFrameworkItem(LegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        LegalFrameworkListGetByIdResponseMessage CUDLegalFrameworkList(LegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        PaymentModeOptionGetByIdResponseMessage CUDPaymentModeOption(PaymentModeOptionGetByIdRequestMessage request);

        [OperationContract]
        PaymentModesGetByIdResponseMessage CUDPaymentModes(PaymentModesGetByIdRequestMessage request);

        [OperationContract]
        PaymentTermOptionGetByIdResponseMessage CUDPaymentTermOption(PaymentTermOptionGetByIdRequestMessage request);

        [OperationContract]
        PaymentTermOptionsGetByIdResponseMessage CUDPaymentTermOptions(PaymentTermOptionsGetByIdRequestMessage request);

        [OperationContract]
        ScopeOfInfluenceItemGetByIdResponseMessage CUDScopeOfInfluenceItem(ScopeOfInfluenceItemGetByIdRequestMessage request);

        [OperationContract]
        ScopeOfInfluenceListGetByIdResponseMessage CUDScopeOfInfluenceList(ScopeOfInfluenceListGetByIdRequestMessage request);

        [OperationContract]
        SpecificLegalFrameworkItemGetByIdResponseMessage CUDSpecificLegalFrameworkItem(SpecificLegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        SpecificLegalFrameworkListGetByIdResponseMessage CUDSpecificLegalFrameworkList(SpecificLegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        SubProcedureTypeItemGetByIdResponseMessage CUDSubProcedureTypeItem(SubProcedureTypeItemGetByIdRequestMessage request);

        [OperationContract]
        SubProcedureTypeListGetByIdResponseMessage CUDSubProcedureTypeList(SubProcedureTypeListGetByIdRequestMessage request);

        [OperationContract]
        TypeOfContractItemGetByIdResponseMessage CUDTypeOfContractItem(TypeOfContractItemGetByIdRequestMessage request);

        [OperationContract]
        TypeOfContractListGetByIdResponseMessage CUDTypeOfContractList(TypeOfContractListGetByIdRequestMessage request);

        [OperationContract]
        TypeOfDocumentsListGetByIdResponseMessage CUDTypeOfDocumentsList(TypeOfDocumentsListGetByIdRequestMessage request);

        [OperationContract]
        CUDUnitOfMeasurementResponseMessage CUDUnitOfMeasurement(CUDUnitOfMeasurementRequestMessage request);

        [OperationContract]
        CUDUnitOfMeasurementPackResponseMessage CUDUnitOfMeasurementPack(CUDUnitOfMeasurementPackRequestMessage request);

        [OperationContract]
        ClarificationQuestionTypeGetByIdResponseMessage ClarificationQuestionTypeGetById(ClarificationQuestionTypeGetByIdRequestMessage request);

        [OperationContract]
        ClarificationQuestionTypeListGetByIdResponseMessage ClarificationQuestionTypeListGetById(ClarificationQuestionTypeListGetByIdRequestMessage request);

        [OperationContract]
        CommercialAgreementItemGetByIdResponseMessage CommercialAgreementItemGetById(CommercialAgreementItemGetByIdRequestMessage request);

        [OperationContract]
        CommercialAgreementListGetByIdResponseMessage CommercialAgreementListGetById(CommercialAgreementListGetByIdRequestMessage request);

        [OperationContract]
        CompanyBranchItemGetByIdResponseMessage CompanyBranchItemGetById(CompanyBranchItemGetByIdRequestMessage request);

        [OperationContract]
        CompanyBranchListGetByIdResponseMessage CompanyBranchListGetById(CompanyBranchListGetByIdRequestMessage request);

        [OperationContract]
        CompanySectorItemGetByIdResponseMessage CompanySectorItemGetById(CompanySectorItemGetByIdRequestMessage request);

        [OperationContract]
        CompanySectorListGetByIdResponseMessage CompanySectorListGetById(CompanySectorListGetByIdRequestMessage request);

        [OperationContract]
        CompanyTaxSystemItemGetByIdResponseMessage CompanyTaxSystemItemGetById(CompanyTaxSystemItemGetByIdRequestMessage request);

        [OperationContract]
        CompanyTaxSystemListGetByIdResponseMessage CompanyTaxSystemListGetById(CompanyTaxSystemListGetByIdRequestMessage request);

        [OperationContract]
        DeliveryConditionItemGetByIdResponseMessage DeliveryConditionItemGetById(DeliveryConditionItemGetByIdRequestMessage request);

        [OperationContract]
        DeliveryConditionsGetByIdResponseMessage DeliveryConditionsGetById(DeliveryConditionsGetByIdRequestMessage request);

        [OperationContract]
        DocClassificationGetByIdResponseMessage DocClassificationGetById(DocClassificationGetByIdRequestMessage request);

        [OperationContract]
        DocClassificationListGetByIdResponseMessage DocClassificationListGetById(DocClassificationListGetByIdRequestMessage request);

        [OperationContract]
        DocumentsTypeClassGetByIdResponseMessage DocumentsTypeClassGetById(DocumentsTypeClassGetByIdRequestMessage request);

        [OperationContract]
        DocumentsTypeClassSearchResponseMessage DocumentsTypeClassSearch(DocumentsTypeClassSearchRequestMessage request);

        [OperationContract]
        FiduciaryEntityGetByIdResponseMessage FiduciaryEntityGetById(FiduciaryEntityGetByIdRequestMessage request);

        [OperationContract]
        FiduciaryEntityListGetByIdResponseMessage FiduciaryEntityListGetById(FiduciaryEntityListGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPillarItemGetByIdResponseMessage FrameworkAgreementPillarItemGetById(FrameworkAgreementPillarItemGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPillarListGetByIdResponseMessage FrameworkAgreementPillarListGetById(FrameworkAgreementPillarListGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPointItemGetByIdResponseMessage FrameworkAgreementPointItemGetById(FrameworkAgreementPointItemGetByIdRequestMessage request);

        [OperationContract]
        FrameworkAgreementPointListGetByIdResponseMessage FrameworkAgreementPointListGetById(FrameworkAgreementPointListGetByIdRequestMessage request);

        [OperationContract]
        GetDocumentsTypeClassResponseMessage GetDocumentsTypeClass(GetDocumentsTypeClassRequestMessage request);

        [OperationContract]
        HasUnitOfMeasurementBySymbolResponseMessage HasUnitOfMeasurementBySymbol(HasUnitOfMeasurementBySymbolRequestMessage request);

        [OperationContract]
        InitDocumentsTypeClassEditModelResponseMessage InitDocumentsTypeClassEditModel(InitDocumentsTypeClassEditModelRequestMessage request);

        [OperationContract]
        InitDocumentsTypeClassManagementBulkActionModelResponseMessage InitDocumentsTypeClassManagementBulkActionModel(InitDocumentsTypeClassManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitSupportDataEditModelResponseMessage InitSupportDataEditModel(InitSupportDataEditModelRequestMessage request);

        [OperationContract]
        InitSupportDataItemEditModelResponseMessage InitSupportDataItemEditModel(InitSupportDataItemEditModelRequestMessage request);

        [OperationContract]
        InitSupportDataManagementModelResponseMessage InitSupportDataManagementModel(InitSupportDataManagementModelRequestMessage request);

        [OperationContract]
        JustificationTypeOfContractItemGetByIdResponseMessage JustificationTypeOfContractItemGetById(JustificationTypeOfContractItemGetByIdRequestMessage request);

        [OperationContract]
        JustificationTypeOfContractListGetByIdResponseMessage JustificationTypeOfContractListGetById(JustificationTypeOfContractListGetByIdRequestMessage request);

        [OperationContract]
        LegalFrameworkItemGetByIdResponseMessage LegalFrameworkItemGetById(LegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        LegalFrameworkListGetByIdResponseMessage LegalFrameworkListGetById(LegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        PaymentModeOptionGetByIdResponseMessage PaymentModeOptionGetById(PaymentModeOptionGetByIdRequestMessage request);

        [OperationContract]
        PaymentModesGetByIdResponseMessage PaymentModesGetById(PaymentModesGetByIdRequestMessage request);

        [OperationContract]
        PaymentTermOptionGetByIdResponseMessage PaymentTermOptionGetById(PaymentTermOptionGetByIdRequestMessage request);

        [OperationContract]
        PaymentTermOptionsGetByIdResponseMessage PaymentTermOptionsGetById(PaymentTermOptionsGetByIdRequestMessage request);

        [OperationContract]
        SaveSupportDataResponseMessage SaveSupportData(SaveSupportDataRequestMessage request);

        [OperationContract]
        SaveSupportDataResponseMessage SaveSupportDataItem(SaveSupportDataRequestMessage request);

        [OperationContract]
        ScopeOfInfluenceItemGetByIdResponseMessage ScopeOfInfluenceItemGetById(ScopeOfInfluenceItemGetByIdRequestMessage request);

        [OperationContract]
        ScopeOfInfluenceListGetByIdResponseMessage ScopeOfInfluenceListGetById(ScopeOfInfluenceListGetByIdRequestMessage request);

        [OperationContract]
        SpecificLegalFrameworkItemGetByIdResponseMessage SpecificLegalFrameworkItemGetById(SpecificLegalFrameworkItemGetByIdRequestMessage request);

        [OperationContract]
        SpecificLegalFrameworkListGetByIdResponseMessage SpecificLegalFrameworkListGetById(SpecificLegalFrameworkListGetByIdRequestMessage request);

        [OperationContract]
        SubProcedureTypeItemGetByIdResponseMessage SubProcedureTypeItemGetById(SubProcedureTypeItemGetByIdRequestMessage request);

        [OperationContract]
        SubProcedureTypeListGetByIdResponseMessage SubProcedureTypeListGetById(SubProcedureTypeListGetByIdRequestMessage request);

        [OperationContract]
        SupportDataSearchResponseMessage SupportDataSearch(SupportDataSearchRequestMessage request);

        [OperationContract]
        TypeOfContractItemGetByIdResponseMessage TypeOfContractItemGetById(TypeOfContractItemGetByIdRequestMessage request);

        [OperationContract]
        TypeOfContractListGetByIdResponseMessage TypeOfContractListGetById(TypeOfContractListGetByIdRequestMessage request);

        [OperationContract]
        TypeOfDocumentsListGetByIdResponseMessage TypeOfDocumentsListGetById(TypeOfDocumentsListGetByIdRequestMessage request);

        [OperationContract]
        UnitOfMeasurementGetByIdResponseMessage UnitOfMeasurementGetById(UnitOfMeasurementGetByIdRequestMessage request);

        [OperationContract]
        CUDUnitOfMeasurementPackResponseMessage UnitOfMeasurementPackGetById(CUDUnitOfMeasurementPackRequestMessage request);
    }
}
