// Stand-in for the product's own code: the contract of the Community support data service (the reference lists of the community:
// types of document, of contract ...), which no part ships; the operations its callers name.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Community support data service: the operations that every service answers, a type of document by its id, and the
    /// type of document items (created, updated and deleted, read by their id).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/SupportData")]
    // The kinds of list that the support data edit's init and save carry as a list of any kind (ISupportDataDataContract): each
    // kind that the models adapter tells apart.
    [ServiceKnownType(typeof(BaseAnnouncementTypeListDataContract))]
    [ServiceKnownType(typeof(BaseCompanyTypeListDataContract))]
    [ServiceKnownType(typeof(BaseContractTypeListDataContract))]
    [ServiceKnownType(typeof(BaseLegalFrameworkListDataContract))]
    [ServiceKnownType(typeof(BaseProcedureTypeListDataContract))]
    [ServiceKnownType(typeof(ClarificationQuestionTypeListDataContract))]
    [ServiceKnownType(typeof(CommercialAgreementListDataContract))]
    [ServiceKnownType(typeof(CompanyBranchListDataContract))]
    [ServiceKnownType(typeof(CompanySectorListDataContract))]
    [ServiceKnownType(typeof(CompanyTaxSystemListDataContract))]
    [ServiceKnownType(typeof(DeliveryConditionsDataContract))]
    [ServiceKnownType(typeof(DocClassificationListDataContract))]
    [ServiceKnownType(typeof(FiduciaryEntityListDataContract))]
    [ServiceKnownType(typeof(FrameworkAgreementPillarListDataContract))]
    [ServiceKnownType(typeof(FrameworkAgreementPointListDataContract))]
    [ServiceKnownType(typeof(JustificationTypeOfContractListDataContract))]
    [ServiceKnownType(typeof(LegalFrameworkListDataContract))]
    [ServiceKnownType(typeof(PaymentModesDataContract))]
    [ServiceKnownType(typeof(PaymentTermsDataContract))]
    [ServiceKnownType(typeof(ScopeOfInfluenceListDataContract))]
    [ServiceKnownType(typeof(SpecificLegalFrameworkListDataContract))]
    [ServiceKnownType(typeof(SubProcedureTypeListDataContract))]
    [ServiceKnownType(typeof(TypeOfContractListDataContract))]
    [ServiceKnownType(typeof(TypeOfDocumentsListDataContract))]
    [ServiceKnownType(typeof(UnitOfMeasurementPackDataContract))]
    // The kinds of item that the edit's save and the item dialog's init and save carry as an item of any kind (ISupportDataItemDataContract).
    [ServiceKnownType(typeof(BaseAnnouncementTypeItemDataContract))]
    [ServiceKnownType(typeof(BaseCompanyTypeItemDataContract))]
    [ServiceKnownType(typeof(BaseContractTypeItemDataContract))]
    [ServiceKnownType(typeof(BaseLegalFrameworkItemDataContract))]
    [ServiceKnownType(typeof(BaseProcedureTypeItemDataContract))]
    [ServiceKnownType(typeof(ClarificationQuestionTypeDataContract))]
    [ServiceKnownType(typeof(CommercialAgreementItemDataContract))]
    [ServiceKnownType(typeof(CompanyBranchItemDataContract))]
    [ServiceKnownType(typeof(CompanySectorItemDataContract))]
    [ServiceKnownType(typeof(CompanyTaxSystemItemDataContract))]
    [ServiceKnownType(typeof(DeliveryConditionItemDataContract))]
    [ServiceKnownType(typeof(DocClassificationDataContract))]
    [ServiceKnownType(typeof(FiduciaryEntityDataContract))]
    [ServiceKnownType(typeof(FrameworkAgreementPillarItemDataContract))]
    [ServiceKnownType(typeof(FrameworkAgreementPointItemDataContract))]
    [ServiceKnownType(typeof(JustificationTypeOfContractItemDataContract))]
    [ServiceKnownType(typeof(LegalFrameworkItemDataContract))]
    [ServiceKnownType(typeof(PaymentModeOptionDataContract))]
    [ServiceKnownType(typeof(PaymentTermOptionDataContract))]
    [ServiceKnownType(typeof(ScopeOfInfluenceItemDataContract))]
    [ServiceKnownType(typeof(SpecificLegalFrameworkItemDataContract))]
    [ServiceKnownType(typeof(SubProcedureTypeItemDataContract))]
    [ServiceKnownType(typeof(TypeOfContractItemDataContract))]
    [ServiceKnownType(typeof(TypeOfDocumentItemDataContract))]
    [ServiceKnownType(typeof(UnitOfMeasurementDataContract))]
    public interface ISupportDataService : IService
    {
        /// <summary>
        /// Each operation here takes one request message and returns one response message. Because
        /// these are message contract types, WCF requires the parameter and the return type of an
        /// operation to both be message contracts. To send more data, add members to the request or
        /// response message, not a second parameter or a plain data contract parameter.
        /// </summary>
        [OperationContract]
        GetTypeOfDocumentByIdResponseMessage GetTypeOfDocumentById(GetTypeOfDocumentByIdRequestMessage request);

        /// <summary>
        /// No Name or Action is set on any operation, so WCF derives each SOAP action from the
        /// contract namespace, the interface name and the method name. Renaming a method therefore
        /// changes what goes over the wire, and existing clients stop matching it.
        /// </summary>
        [OperationContract]
        GetAllCommercialAgreementResponseMessage GetAllCommercialAgreement(GetAllCommercialAgreementRequestMessage request);

        /// <summary>
        /// No operation sets IsOneWay, so this one, like the rest, is request-reply. The caller
        /// blocks until the response message arrives or the call fails.
        /// </summary>
        [OperationContract]
        GetAllTypeOfContractResponseMessage GetAllTypeOfContract(GetAllTypeOfContractRequestMessage request);

        /// <summary>
        /// Create, update and delete of a type of document item share this one operation rather
        /// than three. Whatever tells the service which of the three to perform has to travel
        /// inside the request message. The list-level counterpart is CUDTypeOfDocumentsList, whose
        /// name spells Documents in the plural.
        /// </summary>
        [OperationContract]
        CUDTypeOfDocumentItemResponseMessage CUDTypeOfDocumentItem(CUDTypeOfDocumentItemRequestMessage request);

        /// <summary>
        /// From here the contract pairs, for most kinds, an item read and a list read by id, and an
        /// item and a list create-update-delete. Each pair's item and list types match the two
        /// known-type groups declared above the interface.
        /// </summary>
        [OperationContract]
        TypeOfDocumentItemGetByIdResponseMessage TypeOfDocumentItemGetById(TypeOfDocumentItemGetByIdRequestMessage request);

        /// <summary>
        /// WCF does not allow two operations in one contract with the same name. Every kind
        /// therefore gets its own fully spelled method rather than one overloaded GetById, and a
        /// new kind needs a new, distinct method name.
        /// </summary>
        [OperationContract]
        BaseCompanyTypeItemGetByIdResponseMessage BaseCompanyTypeItemGetById(BaseCompanyTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseCompanyTypeListGetByIdResponseMessage BaseCompanyTypeListGetById(BaseCompanyTypeListGetByIdRequestMessage request);

        [OperationContract]
        BaseContractTypeItemGetByIdResponseMessage BaseContractTypeItemGetById(BaseContractTypeItemGetByIdRequestMessage request);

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

        /// <summary>
        /// The create-update-delete operations mirror the read operations kind by kind. A new kind
        /// of support data normally needs four operations here, plus a line in each known-type list
        /// above, or its data contracts cannot pass through the shared edit and save messages.
        /// </summary>
        [OperationContract]
        CUDBaseCompanyTypeItemResponseMessage CUDBaseCompanyTypeItem(CUDBaseCompanyTypeItemRequestMessage request);

        [OperationContract]
        CUDBaseCompanyTypeListResponseMessage CUDBaseCompanyTypeList(CUDBaseCompanyTypeListRequestMessage request);

        [OperationContract]
        CUDBaseContractTypeItemResponseMessage CUDBaseContractTypeItem(CUDBaseContractTypeItemRequestMessage request);

        [OperationContract]
        CUDBaseContractTypeListResponseMessage CUDBaseContractTypeList(CUDBaseContractTypeListRequestMessage request);

        [OperationContract]
        CUDBaseLegalFrameworkItemResponseMessage CUDBaseLegalFrameworkItem(CUDBaseLegalFrameworkItemRequestMessage request);

        [OperationContract]
        CUDBaseLegalFrameworkListResponseMessage CUDBaseLegalFrameworkList(CUDBaseLegalFrameworkListRequestMessage request);

        [OperationContract]
        CUDBaseProcedureTypeItemResponseMessage CUDBaseProcedureTypeItem(CUDBaseProcedureTypeItemRequestMessage request);

        [OperationContract]
        CUDBaseProcedureTypeListResponseMessage CUDBaseProcedureTypeList(CUDBaseProcedureTypeListRequestMessage request);

        /// <summary>
        /// The clarification question type item operation has no Item suffix, and its item data
        /// contract is ClarificationQuestionTypeDataContract, not an ItemDataContract. When
        /// matching operations to known types, go by the type names as they stand.
        /// </summary>
        [OperationContract]
        CUDClarificationQuestionTypeResponseMessage CUDClarificationQuestionType(CUDClarificationQuestionTypeRequestMessage request);

        [OperationContract]
        CUDClarificationQuestionTypeListResponseMessage CUDClarificationQuestionTypeList(CUDClarificationQuestionTypeListRequestMessage request);

        /// <summary>
        /// Commercial agreements have a list create-update-delete and list and item reads by id.
        /// They also have GetAllCommercialAgreement near the top of the contract, which is a
        /// separate operation with its own message types.
        /// </summary>
        [OperationContract]
        CUDCommercialAgreementItemResponseMessage CUDCommercialAgreementItem(CUDCommercialAgreementItemRequestMessage request);

        [OperationContract]
        CUDCommercialAgreementListResponseMessage CUDCommercialAgreementList(CUDCommercialAgreementListRequestMessage request);

        [OperationContract]
        CUDCompanyBranchItemResponseMessage CUDCompanyBranchItem(CUDCompanyBranchItemRequestMessage request);

        [OperationContract]
        CUDCompanyBranchListResponseMessage CUDCompanyBranchList(CUDCompanyBranchListRequestMessage request);

        [OperationContract]
        CUDCompanySectorItemResponseMessage CUDCompanySectorItem(CUDCompanySectorItemRequestMessage request);

        [OperationContract]
        CUDCompanySectorListResponseMessage CUDCompanySectorList(CUDCompanySectorListRequestMessage request);

        [OperationContract]
        CUDCompanyTaxSystemItemResponseMessage CUDCompanyTaxSystemItem(CUDCompanyTaxSystemItemRequestMessage request);

        [OperationContract]
        CUDCompanyTaxSystemListResponseMessage CUDCompanyTaxSystemList(CUDCompanyTaxSystemListRequestMessage request);

        /// <summary>
        /// The delivery condition item keeps the Item suffix, while its list operation and known
        /// type use the plural DeliveryConditions with no List suffix. Both names still have to
        /// stay exactly as declared, because they form the actions.
        /// </summary>
        [OperationContract]
        CUDDeliveryConditionItemResponseMessage CUDDeliveryConditionItem(CUDDeliveryConditionItemRequestMessage request);

        [OperationContract]
        CUDDeliveryConditionsResponseMessage CUDDeliveryConditions(CUDDeliveryConditionsRequestMessage request);

        /// <summary>
        /// Document classification follows the clarification question pattern: the item operation
        /// and its DocClassificationDataContract carry no Item suffix, and only the list operation
        /// and list contract carry List.
        /// </summary>
        [OperationContract]
        CUDDocClassificationResponseMessage CUDDocClassification(CUDDocClassificationRequestMessage request);

        [OperationContract]
        CUDDocClassificationListResponseMessage CUDDocClassificationList(CUDDocClassificationListRequestMessage request);

        /// <summary>
        /// DocumentsTypeClass appears in neither known-type list. It does not travel through the
        /// generic support data edit and save messages. It has its own operations instead: a
        /// create-update-delete, a read by id, a search, a plain get, and three init operations for
        /// its edit, management and bulk action models.
        /// </summary>
        [OperationContract]
        CUDDocumentsTypeClassResponseMessage CUDDocumentsTypeClass(CUDDocumentsTypeClassRequestMessage request);

        /// <summary>
        /// Fiduciary entity items are named without the Item suffix, matching
        /// FiduciaryEntityDataContract. The list side uses FiduciaryEntityList and
        /// FiduciaryEntityListDataContract.
        /// </summary>
        [OperationContract]
        CUDFiduciaryEntityResponseMessage CUDFiduciaryEntity(CUDFiduciaryEntityRequestMessage request);

        [OperationContract]
        CUDFiduciaryEntityListResponseMessage CUDFiduciaryEntityList(CUDFiduciaryEntityListRequestMessage request);

        [OperationContract]
        CUDFrameworkAgreementPillarItemResponseMessage CUDFrameworkAgreementPillarItem(CUDFrameworkAgreementPillarItemRequestMessage request);

        [OperationContract]
        CUDFrameworkAgreementPillarListResponseMessage CUDFrameworkAgreementPillarList(CUDFrameworkAgreementPillarListRequestMessage request);

        [OperationContract]
        CUDFrameworkAgreementPointItemResponseMessage CUDFrameworkAgreementPointItem(CUDFrameworkAgreementPointItemRequestMessage request);

        [OperationContract]
        CUDFrameworkAgreementPointListResponseMessage CUDFrameworkAgreementPointList(CUDFrameworkAgreementPointListRequestMessage request);

        [OperationContract]
        CUDJustificationTypeOfContractItemResponseMessage CUDJustificationTypeOfContractItem(CUDJustificationTypeOfContractItemRequestMessage request);

        [OperationContract]
        CUDJustificationTypeOfContractListResponseMessage CUDJustificationTypeOfContractList(CUDJustificationTypeOfContractListRequestMessage request);

        [OperationContract]
        CUDLegalFrameworkItemResponseMessage CUDLegalFrameworkItem(CUDLegalFrameworkItemRequestMessage request);

        [OperationContract]
        CUDLegalFrameworkListResponseMessage CUDLegalFrameworkList(CUDLegalFrameworkListRequestMessage request);

        /// <summary>
        /// Payment modes pair an item named PaymentModeOption with a list named PaymentModes. The
        /// known types carry the same split, PaymentModeOptionDataContract and
        /// PaymentModesDataContract.
        /// </summary>
        [OperationContract]
        CUDPaymentModeOptionResponseMessage CUDPaymentModeOption(CUDPaymentModeOptionRequestMessage request);

        [OperationContract]
        CUDPaymentModesResponseMessage CUDPaymentModes(CUDPaymentModesRequestMessage request);

        /// <summary>
        /// Payment terms have an item operation, CUDPaymentTermOption, and two list-shaped
        /// create-update-delete operations. These are CUDPaymentTermOptions here and
        /// CUDPaymentTerms further down, each with its own request and response message. A caller
        /// reaches one or the other only through its own message type.
        /// </summary>
        [OperationContract]
        CUDPaymentTermOptionResponseMessage CUDPaymentTermOption(CUDPaymentTermOptionRequestMessage request);

        [OperationContract]
        CUDPaymentTermOptionsResponseMessage CUDPaymentTermOptions(CUDPaymentTermOptionsRequestMessage request);

        [OperationContract]
        CUDScopeOfInfluenceItemResponseMessage CUDScopeOfInfluenceItem(CUDScopeOfInfluenceItemRequestMessage request);

        [OperationContract]
        CUDScopeOfInfluenceListResponseMessage CUDScopeOfInfluenceList(CUDScopeOfInfluenceListRequestMessage request);

        [OperationContract]
        CUDSpecificLegalFrameworkItemResponseMessage CUDSpecificLegalFrameworkItem(CUDSpecificLegalFrameworkItemRequestMessage request);

        [OperationContract]
        CUDSpecificLegalFrameworkListResponseMessage CUDSpecificLegalFrameworkList(CUDSpecificLegalFrameworkListRequestMessage request);

        [OperationContract]
        CUDSubProcedureTypeItemResponseMessage CUDSubProcedureTypeItem(CUDSubProcedureTypeItemRequestMessage request);

        [OperationContract]
        CUDSubProcedureTypeListResponseMessage CUDSubProcedureTypeList(CUDSubProcedureTypeListRequestMessage request);

        [OperationContract]
        CUDTypeOfContractItemResponseMessage CUDTypeOfContractItem(CUDTypeOfContractItemRequestMessage request);

        [OperationContract]
        CUDTypeOfContractListResponseMessage CUDTypeOfContractList(CUDTypeOfContractListRequestMessage request);

        /// <summary>
        /// This is the list-level create-update-delete for types of document. Its item-level
        /// partner is CUDTypeOfDocumentItem at the top of the contract.
        /// </summary>
        [OperationContract]
        CUDTypeOfDocumentsListResponseMessage CUDTypeOfDocumentsList(CUDTypeOfDocumentsListRequestMessage request);

        /// <summary>
        /// The unit of measurement pair is named without any Item or List suffix. The item is
        /// UnitOfMeasurement and the list is UnitOfMeasurementPack, matching
        /// UnitOfMeasurementDataContract and UnitOfMeasurementPackDataContract among the known
        /// types.
        /// </summary>
        [OperationContract]
        CUDUnitOfMeasurementResponseMessage CUDUnitOfMeasurement(CUDUnitOfMeasurementRequestMessage request);

        [OperationContract]
        CUDUnitOfMeasurementPackResponseMessage CUDUnitOfMeasurementPack(CUDUnitOfMeasurementPackRequestMessage request);

        /// <summary>
        /// The reads by id from here on follow the same item-and-list pairing as the
        /// create-update-delete operations above. Each one takes its own request type, so the id
        /// and any other inputs live in that message, not in the method signature.
        /// </summary>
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

        /// <summary>
        /// DocumentsTypeClass has both a read by id and a search, plus GetDocumentsTypeClass
        /// further down. These three are distinct operations with distinct messages, and changing
        /// one leaves the others as they are.
        /// </summary>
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

        /// <summary>
        /// The request carries a nullable Id and a Symbol held as a
        /// MultiLanguageDataContractValueCollection of strings. The response wraps a single
        /// HasUnitOfMeasurementBySymbolQueryResultSetDataContract whose only member is the bool
        /// HasUnitOfMeasurment, spelled as it stands. Since neither body member sets Order, WCF
        /// writes Id before Symbol in alphabetical order, and adding a member can shift that
        /// layout.
        /// </summary>
        [OperationContract]
        HasUnitOfMeasurementBySymbolResponseMessage HasUnitOfMeasurementBySymbol(HasUnitOfMeasurementBySymbolRequestMessage request);

        /// <summary>
        /// The three DocumentsTypeClass init operations each build a different model: an edit
        /// model, a management model and a management bulk action model. Each takes its own
        /// request, so the client must call the one that matches the screen it is building.
        /// </summary>
        [OperationContract]
        InitDocumentsTypeClassEditModelResponseMessage InitDocumentsTypeClassEditModel(InitDocumentsTypeClassEditModelRequestMessage request);

        [OperationContract]
        InitDocumentsTypeClassManagementBulkActionModelResponseMessage InitDocumentsTypeClassManagementBulkActionModel(InitDocumentsTypeClassManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitDocumentsTypeClassManagementModelResponseMessage InitDocumentsTypeClassManagementModel(InitDocumentsTypeClassManagementModelRequestMessage request);

        /// <summary>
        /// The support data edit model is carried as a list of any kind. WCF can only send or read
        /// a concrete list type that appears in the known-type list on this interface; any other
        /// type makes serialization fail at run time, not at compile time.
        /// </summary>
        [OperationContract]
        InitSupportDataEditModelResponseMessage InitSupportDataEditModel(InitSupportDataEditModelRequestMessage request);

        /// <summary>
        /// The item edit model carries an item typed only by the item interface. The concrete item
        /// must be one of the item known types declared on this contract, for the same reason as
        /// the list in the edit model.
        /// </summary>
        [OperationContract]
        InitSupportDataItemEditModelResponseMessage InitSupportDataItemEditModel(InitSupportDataItemEditModelRequestMessage request);

        /// <summary>
        /// The management model init has no polymorphic payload tied to the known types in the
        /// contract's own comments. Its request and response shapes are defined entirely by its own
        /// message types.
        /// </summary>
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

        /// <summary>
        /// Saving support data sends the list and items back through the same interface-typed
        /// members that the edit init filled. Whatever concrete type the init returned must
        /// therefore still be listed as a known type when it is saved.
        /// </summary>
        [OperationContract]
        SaveSupportDataResponseMessage SaveSupportData(SaveSupportDataRequestMessage request);

        /// <summary>
        /// Saving a single item relies on the item known types, like the item edit init. A new item
        /// kind must be added there before it can round-trip through this pair.
        /// </summary>
        [OperationContract]
        SaveSupportDataItemResponseMessage SaveSupportDataItem(SaveSupportDataItemRequestMessage request);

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

        /// <summary>
        /// SupportDataSearch is the only search across support data in this contract. Any paging or
        /// filtering it supports lives inside its request message.
        /// </summary>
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
        UnitOfMeasurementPackGetByIdResponseMessage UnitOfMeasurementPackGetById(UnitOfMeasurementPackGetByIdRequestMessage request);

        /// <summary>
        /// The base announcement type operations sit apart from the other Base kinds near the end.
        /// Their position in the interface has no effect, because WCF matches operations by name
        /// and action, not by order.
        /// </summary>
        [OperationContract]
        BaseAnnouncementTypeItemGetByIdResponseMessage BaseAnnouncementTypeItemGetById(BaseAnnouncementTypeItemGetByIdRequestMessage request);

        [OperationContract]
        BaseAnnouncementTypeListGetByIdResponseMessage BaseAnnouncementTypeListGetById(BaseAnnouncementTypeListGetByIdRequestMessage request);

        [OperationContract]
        CUDBaseAnnouncementTypeItemResponseMessage CUDBaseAnnouncementTypeItem(CUDBaseAnnouncementTypeItemRequestMessage request);

        [OperationContract]
        CUDBaseAnnouncementTypeListResponseMessage CUDBaseAnnouncementTypeList(CUDBaseAnnouncementTypeListRequestMessage request);

        /// <summary>
        /// CUDPaymentTerms and PaymentTermsGetById form the list-level pair whose list type,
        /// PaymentTermsDataContract, is the one named among the known types.
        /// </summary>
        [OperationContract]
        CUDPaymentTermsResponseMessage CUDPaymentTerms(CUDPaymentTermsRequestMessage request);

        [OperationContract]
        PaymentTermsGetByIdResponseMessage PaymentTermsGetById(PaymentTermsGetByIdRequestMessage request);

        /// <summary>
        /// Writing OperationContract with empty parentheses is the same attribute with no
        /// arguments, so these operations behave like the bare-attribute ones above.
        /// </summary>
        [OperationContract()]
        GetAllActiveDeliveryConditionsResponseMessage GetAllActiveDeliveryConditions(GetAllActiveDeliveryConditionsRequestMessage request);

        /// <summary>
        /// The GetAllActive operations and the later GetAll operations for payment terms, payment
        /// modes and delivery conditions are separate contract members with separate messages. A
        /// change made to one family does not reach the other.
        /// </summary>
        [OperationContract()]
        GetAllActivePaymentTermsResponseMessage GetAllActivePaymentTerms(GetAllActivePaymentTermsRequestMessage request);

        [OperationContract()]
        GetAllActivePaymentModesResponseMessage GetAllActivePaymentModes(GetAllActivePaymentModesRequestMessage request);

        [OperationContract()]
        GetAllActiveFrameworkAgreementPointsResponseMessage GetAllActiveFrameworkAgreementPoints(GetAllActiveFrameworkAgreementPointsRequestMessage request);

        [OperationContract()]
        GetAllActiveFrameworkAgreementPillarsResponseMessage GetAllActiveFrameworkAgreementPillars(GetAllActiveFrameworkAgreementPillarsRequestMessage request);

        /// <summary>
        /// Unit of measurement and sub-procedure type can each also be fetched by a unique
        /// identifier rather than an id. That identifier travels in the operation's own request
        /// message.
        /// </summary>
        [OperationContract()]
        GetUnitOfMeasurementByUniqueIdentifierResponseMessage GetUnitOfMeasurementByUniqueIdentifier(GetUnitOfMeasurementByUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetSubProcedureTypeByUniqueIdentifierResponseMessage GetSubProcedureTypeByUniqueIdentifier(GetSubProcedureTypeByUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetAllActiveFiduciaryEntitiesResponseMessage GetAllActiveFiduciaryEntities(GetAllActiveFiduciaryEntitiesRequestMessage request);

        /// <summary>
        /// GetActiveSubProcedureTypes drops the All used by the other active-list operations.
        /// Callers must use the name exactly as declared, since it is the wire name.
        /// </summary>
        [OperationContract]
        GetActiveSubProcedureTypesResponseMessage GetActiveSubProcedureTypes(GetActiveSubProcedureTypesRequestMessage request);

        [OperationContract]
        GetAllPaymentModesResponseMessage GetAllPaymentModes(GetAllPaymentModesRequestMessage request);

        [OperationContract]
        GetAllPaymentTermsResponseMessage GetAllPaymentTerms(GetAllPaymentTermsRequestMessage request);

        [OperationContract]
        GetAllDeliveryConditionsResponseMessage GetAllDeliveryConditions(GetAllDeliveryConditionsRequestMessage request);

        /// <summary>
        /// The type of contract item has its own lookup by an external identifier, alongside its
        /// read by id. The two operations are distinct, each with its own request shape.
        /// </summary>
        [OperationContract]
        GetTypeOfContractItemByExternalIDResponseMessage GetTypeOfContractItemByExternalID(GetTypeOfContractItemByExternalIDRequestMessage request);

        /// <summary>
        /// Fiduciary entities can be fetched in bulk by a set of unique identifiers. The
        /// identifiers and any limits on their count are defined by the request message, not by
        /// this signature.
        /// </summary>
        [OperationContract]
        GetFiduciaryEntitiesByUniqueIDsResponseMessage GetFiduciaryEntitiesByUniqueIDs(GetFiduciaryEntitiesByUniqueIDsRequestMessage request);

        /// <summary>
        /// The bulk document classification lookup is named without a Get prefix. Because WCF uses
        /// the method name for the action, clients must call it by this exact name.
        /// </summary>
        [OperationContract]
        DocClassificationsByUniqueIDsResponseMessage DocClassificationsByUniqueIDs(DocClassificationsByUniqueIDsRequestMessage request);
    }
}
