using System.ServiceModel;

using AlneDex.Data.Schema.Fenlalio;
using AlneDex.Data.Schema.Fenlalio.CommonBusiness;
using AlneDex.Data.Schema.Fenlalio.ConstructionDevelopment;
using AlneDex.Data.Schema.Fenlalio.Marketplace;
using AlneDex.Data.Schema.Fenlalio.Fenlalio3rdParties;

using AlneDex.Services.CommonBusiness.Contracts;
using AlneDex.Services.Community.Contracts.Communities;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts.Enterprise;
using AlneDex.Services.Marketplace.Contracts.Administration;
using AlneDex.Services.Marketplace.Contracts.Administration.Catalog;
using AlneDex.Services.Marketplace.Contracts.Administration.PriceSchedule;
using AlneDex.Services.Marketplace.Contracts.Administration.ProcurementCategory;
using AlneDex.Services.Marketplace.Contracts.Administration.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Workspace;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// This class is used to describe all operations that are relevant for the management and acess of the
    /// procedure profile catalog
    /// </summary>
#pragma warning disable CS1591
    [ServiceContract(Namespace = "http://www.procurement.example/businessline/ProcedureProfile")]
    public interface IProcedureProfileService : IService
    {
        #region Public Methods and Operators
        /// <summary>
        /// This is the service operation that allows the indexed search of <b>procedure profiles instance</b>
        /// </summary>
        /// <param name="request">The request for the indexed search service: <see cref="ProcedureProfileInstanceIndexedSearchRequestMessage"/></param>
        /// <returns>The procedure profile instance indexed search response <see cref="ProcedureProfileInstanceIndexedSearchResponseMessage"/> with all the procedure profile instances that correspond to the specified filters.</returns>
        [OperationContract]
        ProcedureProfileInstanceIndexedSearchResponseMessage ProcedureProfileInstanceIndexedSearch(ProcedureProfileInstanceIndexedSearchRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to commit the changes of a document instance
        /// </summary>
        /// <param name="request">The procedure profile service commit document instance change request message <see cref="CommitDocumentInstanceChangeRequestMessage"/></param>
        /// <returns>The procedure profile service commit document instance change response message <see cref="CommitDocumentInstanceChangeResponseMessage"/></returns>
        [OperationContract]
        [ServiceKnownType(typeof(SupplierWarrantiesDataContract))]
        [ServiceKnownType(typeof(ComparativeAnalysisDataContract))]
        [ServiceKnownType(typeof(RequestAmendmentDataContract))]
        [ServiceKnownType(typeof(AnnualPurchasingPlanDataContract))]
        [ServiceKnownType(typeof(AwardDataContract))]
        [ServiceKnownType(typeof(BuyerCatalogDataContract))]
        [ServiceKnownType(typeof(NegotiationReplyDataContract))]
        [ServiceKnownType(typeof(ProcurementContractDataContract))]
        [ServiceKnownType(typeof(NegotiationRequestDataContract))]
        [ServiceKnownType(typeof(ComparativeEvaluationDataContract))]
        [ServiceKnownType(typeof(EvaluationSheetDataContract))]
        [ServiceKnownType(typeof(ProcedureInboxDataContract))]
        [ServiceKnownType(typeof(ProcedureAssessmentDataContract))]
        [ServiceKnownType(typeof(ProcurementContractModificationDataContract))]
        [ServiceKnownType(typeof(ReplyAnalysisDataContract))]
        [ServiceKnownType(typeof(ProcedureReplyDataContract))]
        [ServiceKnownType(typeof(EAuctionRequestDataContract))]
        [ServiceKnownType(typeof(ContractInvoiceDataContract))]
        [ServiceKnownType(typeof(OrderDataContract))]
        [ServiceKnownType(typeof(SalesContractDataContract))]
        [ServiceKnownType(typeof(BuyerDossierDataContract))]
        [ServiceKnownType(typeof(OpportunityDossierDataContract))]
        [ServiceKnownType(typeof(ProcedureRequestDataContract))]
        CommitDocumentInstanceChangeResponseMessage CommitDocumentInstanceChange(CommitDocumentInstanceChangeRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to deactivate a procedure team
        /// </summary>
        /// <param name="request">The request <see cref="ProcedureTeamDeactivateRequestMessage"/></param>
        /// <returns>The response <see cref="ProcedureTeamDeactivateResponseMessage"/></returns>
        [OperationContract]
        ProcedureTeamDeactivateResponseMessage ProcedureTeamDeactivate(ProcedureTeamDeactivateRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure profile catalog team management bulk action model
        /// </summary>
        /// <param name="request">The init the procedure profile service team management model request message <see cref="InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage"/></param>
        /// <returns>The init the procedure profile service team management model response message <see cref="InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage InitProcedureProfileCatalogTeamManagementBulkActionModel(InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure catalog edit model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile catalog edit model request message <see cref="InitProcedureProfileCatalogEditModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile catalog edit model response message <see cref="InitProcedureProfileCatalogEditModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileCatalogEditModelResponseMessage InitProcedureProfileCatalogEditModel(InitProcedureProfileCatalogEditModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure catalog edit team model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile catalog edit team model request message <see cref="InitProcedureProfileCatalogEditTeamModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile catalog edit team model response message <see cref="InitProcedureProfileCatalogEditTeamModelResponseMessage"/></returns>
        [OperationContract]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        InitProcedureProfileCatalogEditTeamModelResponseMessage InitProcedureProfileCatalogEditTeamModel(InitProcedureProfileCatalogEditTeamModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to get the procedure document regions
        /// </summary>
        /// <param name="request">The get procedure document regions request message <see cref="GetProcedureDocumentRegionsRequestMessage"/></param>
        /// <returns>The procedure document regions response message <see cref="GetProcedureDocumentRegionsResponseMessage"/></returns>
        [OperationContract]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        GetProcedureDocumentRegionsResponseMessage GetProcedureDocumentRegions(GetProcedureDocumentRegionsRequestMessage request);

        /// <summary>
        /// This is the operation that will check if the current user is allowed to access to the document detail page
        /// </summary>
        /// <param name="request">The procedure profile service verify access for document instance request message<see cref="VerifyAccessForDocumentInstanceRequestMessage"/></param>
        /// <returns>A <see cref="VerifyAccessForDocumentInstanceResponseMessage"/> that indicates if the current user has access to the document detail page.</returns>
        [OperationContract]
        VerifyAccessForDocumentInstanceResponseMessage VerifyAccessForDocumentInstance(VerifyAccessForDocumentInstanceRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure documents catalog management model
        /// </summary>
        /// <param name="request">The procedure documents service init procedure documents catalog management model request message <see cref="InitProcedureDocumentsCatalogManagementModelRequestMessage"/></param>
        /// <returns>The procedure documents service init procedure documents catalog management model response message <see cref="InitProcedureDocumentsCatalogManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureDocumentsCatalogManagementModelResponseMessage InitProcedureDocumentsCatalogManagementModel(InitProcedureDocumentsCatalogManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure profile instance management model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile instance management model request message <see cref="InitProcedureProfileInstanceManagementModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile instance management model response message <see cref="InitProcedureProfileInstanceManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileInstanceManagementModelResponseMessage InitProcedureProfileInstanceManagementModel(InitProcedureProfileInstanceManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to change the state of procedure profile catalogs in bulk
        /// </summary>
        /// <param name="request">The Procedure Profile Service Bulk Change Catalog State Request Message <see cref="BulkChangeProcedureProfileCatalogStateRequestMessage"/></param>
        /// <returns>The Procedure Profile Service Bulk Change Catalog State Response Message <see cref="BulkChangeProcedureProfileCatalogStateResponseMessage"/></returns>
        [OperationContract]
        BulkChangeProcedureProfileCatalogStateResponseMessage BulkChangeProcedureProfileCatalogState(BulkChangeProcedureProfileCatalogStateRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure catalog management model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile management model request message <see cref="InitProcedureProfileCatalogManagementModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile management model response message <see cref="InitProcedureProfileCatalogManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileCatalogManagementModelResponseMessage InitProcedureProfileCatalogManagementModel(InitProcedureProfileCatalogManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to get the timestamp provider from procedure profile
        /// </summary>
        /// <param name="request">The request. <see cref="GetTimestampProviderFromProcedureProfileRequestMessage"/></param>
        /// <returns>The response <see cref="GetTimestampProviderFromProcedureProfileResponseMessage"/></returns>
        [OperationContract]
        GetTimestampProviderFromProcedureProfileResponseMessage GetTimestampProviderFromProcedureProfile(GetTimestampProviderFromProcedureProfileRequestMessage request);

        /// <summary>
        /// This is the service operation that allows the indexed search of <b>procedure type validation catalog</b>
        /// </summary>
        /// <param name="request">The request for the indexed search service <see cref="ProcedureTypeValidationCatalogIndexedSearchRequestMessage"/></param>
        /// <returns>The procedure type validation catalog indexed search response <see cref="ProcedureTypeValidationCatalogIndexedSearchResponseMessage"/> with all the procedure type validation catalogs that correspond to the specified filters.</returns>
        [OperationContract]
        ProcedureTypeValidationCatalogIndexedSearchResponseMessage ProcedureTypeValidationCatalogIndexedSearch(ProcedureTypeValidationCatalogIndexedSearchRequestMessage request);

        /// <summary>
        /// This is the operation that will get the procedure document details
        /// </summary>
        /// <param name="request">The management console get document detail request message <see cref="ManagementConsoleGetDocumentDetailRequestMessage"/></param>
        /// <returns>A <see cref="ManagementConsoleGetDocumentDetailResponseMessage"/> with all the needed data to get the procedure document details</returns>
        [OperationContract]
        ManagementConsoleGetDocumentDetailResponseMessage ManagementConsoleGetDocumentDetail(ManagementConsoleGetDocumentDetailRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to create a new revision of a procedure documents catalog
        /// </summary>
        /// <param name="request">The procedure profile service create procedure documents revision request message<see cref="CreateProcedureDocumentsCatalogRevisionRequestMessage"/></param>
        /// <returns>The procedure profile service create procedure documents catalog catalog revision response message <see cref="CreateProcedureDocumentsCatalogRevisionResponseMessage"/></returns>
        [OperationContract]
        CreateProcedureDocumentsCatalogRevisionResponseMessage CreateProcedureDocumentsCatalogRevision(CreateProcedureDocumentsCatalogRevisionRequestMessage request);

        /// <summary>
        /// This is the operation that will do indexed search over procedure team
        /// </summary>
        /// <param name="request">The request <see cref="ProcedureTeamIndexedSearchRequestMessage"/></param>
        /// <returns>The response <see cref="ProcedureTeamIndexedSearchResponseMessage"/></returns>
        [OperationContract]
        ProcedureTeamIndexedSearchResponseMessage ProcedureTeamIndexedSearch(ProcedureTeamIndexedSearchRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to create a new revision of a procedure type validation catalog
        /// </summary>
        /// <param name="request">The create procedure type validation catalog request message <see cref="CreateProcedureTypeValidationCatalogRevisionRequestMessage"/></param>
        /// <returns>The procedure type validation catalog service create procedure type validation catalog response message <see cref="CreateProcedureTypeValidationCatalogRevisionResponseMessage"/></returns>
        [OperationContract]
        CreateProcedureTypeValidationCatalogRevisionResponseMessage CreateProcedureTypeValidationCatalogRevision(CreateProcedureTypeValidationCatalogRevisionRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to start a new procedure profile instance
        /// </summary>
        /// <param name="request">The request with the needed data to create a new procedure profile instance<see cref="StartProcedureProfileInstanceRequestMessage"/></param>
        /// <returns>The create procedure profile instance response <see cref="StartProcedureProfileInstanceResponseMessage"/></returns>
        [OperationContract]
        StartProcedureProfileInstanceResponseMessage StartProcedureProfileInstance(StartProcedureProfileInstanceRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to check if the certificate is mandatory
        /// </summary>
        /// <param name="request">The check if certificate is mandatory request <see cref="CheckIfCertificateIsMandatoryRequestMessage"/></param>
        /// <returns>The check if certificate is mandatory response <see cref="CheckIfCertificateIsMandatoryResponseMessage"/></returns>
        [OperationContract]
        CheckIfCertificateIsMandatoryResponseMessage CheckIfCertificateIsMandatory(CheckIfCertificateIsMandatoryRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to get the label of the procedure profile state
        /// </summary>
        /// <param name="request">The request. <see cref="GetProcedureProfileStateLabelRequestMessage"/></param>
        /// <returns>The response <see cref="GetProcedureProfileStateLabelResponseMessage"/></returns>
        [OperationContract]
        GetProcedureProfileStateLabelResponseMessage GetProcedureProfileStateLabel(GetProcedureProfileStateLabelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure type validation catalog management bulk action model
        /// </summary>
        /// <param name="request">The procedure type validation catalog service init procedure type validation catalog management model request message <see cref="InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage"/></param>
        /// <returns>The procedure type validation catalog service init procedure type validation catalog management model response message <see cref="InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessage InitProcedureTypeValidationCatalogManagementBulkActionModel(InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure catalog type selection edit model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile catalog type selection edit model request message <see cref="InitProcedureTypeSelectionEditModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile catalog type selection edit model response message <see cref="InitProcedureTypeSelectionEditModelResponseMessage"/></returns>
        [OperationContract]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        InitProcedureTypeSelectionEditModelResponseMessage InitProcedureTypeSelectionEditModel(InitProcedureTypeSelectionEditModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure type validation catalog management model
        /// </summary>
        /// <param name="request">The procedure type validation catalog service init procedure type validation catalog management model request message <see cref="InitProcedureTypeValidationCatalogManagementModelRequestMessage"/></param>
        /// <returns>The procedure type validation catalog service init procedure type validation catalog management model response message <see cref="InitProcedureTypeValidationCatalogManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureTypeValidationCatalogManagementModelResponseMessage InitProcedureTypeValidationCatalogManagementModel(InitProcedureTypeValidationCatalogManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure profile management team model
        /// </summary>
        /// <param name="request">The init the procedure profile service team management model request message <see cref="InitProcedureProfileCatalogTeamManagementModelRequestMessage"/></param>
        /// <returns>The init the procedure profile service team management model response message <see cref="InitProcedureProfileCatalogTeamManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileCatalogTeamManagementModelResponseMessage InitProcedureProfileCatalogTeamManagementModel(InitProcedureProfileCatalogTeamManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that will execute pendent timeout's on the procedure instance
        /// </summary>
        /// <param name="request">The execute pendent timeout's on procedure profile instance request message<see cref="ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage"/></param>
        /// <returns>A <see cref="ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage"/></returns>
        [OperationContract]
        ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage ExecutePendentTimeoutsOnProcedureProfileInstance(ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to get procedure profile instance time line
        /// </summary>
        /// <param name="request">The procedure profile service get procedure profile instance time line request message <see cref="GetProcedureProfileInstanceTimelineRequestMessage"/></param>
        /// <returns>The procedure profile service get procedure profile instance time line response message <see cref="GetProcedureProfileInstanceTimelineResponseMessage"/></returns>
        [OperationContract]
        GetProcedureProfileInstanceTimelineResponseMessage GetProcedureProfileInstanceTimeline(GetProcedureProfileInstanceTimelineRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to get procedure profile instance details
        /// </summary>
        /// <param name="request">The procedure profile service get procedure profile instance details request message <see cref="GetProcedureProfileInstanceDetailsRequestMessage"/></param>
        /// <returns>The procedure profile service get procedure profile instance details response message <see cref="GetProcedureProfileInstanceDetailsResponseMessage"/></returns>
        [OperationContract]
        GetProcedureProfileInstanceDetailsResponseMessage GetProcedureProfileInstanceDetails(GetProcedureProfileInstanceDetailsRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure profile options model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile options model request message <see cref="InitProcedureProfileOptionsModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile options model response message <see cref="InitProcedureProfileOptionsModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileOptionsModelResponseMessage InitProcedureProfileOptionsModel(InitProcedureProfileOptionsModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to change state of a procedure type validation catalog
        /// </summary>
        /// <param name="request">The change procedure type validation catalog request message<see cref="ChangeProcedureTypeValidationCatalogStateRequestMessage"/></param>
        /// <returns>The procedure type validation catalog service change procedure type validation catalog response message<see cref="ChangeProcedureTypeValidationCatalogStateResponseMessage"/></returns>
        [OperationContract]
        ChangeProcedureTypeValidationCatalogStateResponseMessage ChangeProcedureTypeValidationCatalogState(ChangeProcedureTypeValidationCatalogStateRequestMessage request);

        /// <summary>
        /// This is the operation that will active a procedure team
        /// </summary>
        /// <param name="request">The request <see cref="ProcedureTeamActivateRequestMessage"/></param>
        /// <returns>The response <see cref="ProcedureTeamActivateResponseMessage"/></returns>
        [OperationContract]
        ProcedureTeamActivateResponseMessage ProcedureTeamActivate(ProcedureTeamActivateRequestMessage request);

        /// <summary>
        /// This is the service operation that will validate if an evaluation sheet can go to the next step.
        /// </summary>
        /// <param name="request">The validate if evaluation sheet can got to next step request message<see cref="ValidateIfEvaluationSheetCanGoToDorviFenRequestMessage"/></param>
        /// <returns>A <see cref="ValidateIfEvaluationSheetCanGoToDorviFenResponseMessage"/> the response message of validating</returns>
        [OperationContract]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        ValidateIfEvaluationSheetCanGoToDorviFenResponseMessage ValidateIfEvaluationSheetCanGoToDorviFen(ValidateIfEvaluationSheetCanGoToDorviFenRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to change state of a procedure profile catalog
        /// </summary>
        /// <param name="request">The change procedure profile catalog request message<see cref="ChangeProcedureProfileCatalogStateRequestMessage"/></param>
        /// <returns>The procedure profile service change procedure profile catalog response message<see cref="ChangeProcedureProfileCatalogStateResponseMessage"/></returns>
        [OperationContract]
        ChangeProcedureProfileCatalogStateResponseMessage ChangeProcedureProfileCatalogState(ChangeProcedureProfileCatalogStateRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure documents catalog edit model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure documents catalog edit model request message <see cref="InitProcedureDocumentsCatalogEditModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure documents catalog edit model response message <see cref="InitProcedureDocumentsCatalogEditModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureDocumentsCatalogEditModelResponseMessage InitProcedureDocumentsCatalogEditModel(InitProcedureDocumentsCatalogEditModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to start a new procedure profile instance by catalog version
        /// </summary>
        /// <param name="request">The request with the needed data to create a new procedure profile instance<see cref="StartProcedureProfileInstanceByVersionRequestMessage"/></param>
        /// <returns>The create procedure profile instance response <see cref="StartProcedureProfileInstanceByVersionResponseMessage"/></returns>
        [OperationContract]
        StartProcedureProfileInstanceByVersionResponseMessage StartProcedureProfileInstanceByVersion(StartProcedureProfileInstanceByVersionRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to return the procedure profile catalog name
        /// </summary>
        /// <param name="request">The get catalog name from procedure profile The request <see cref="GetCatalogNameFromProcedureProfileRequestMessage"/></param>
        /// <returns>The get catalog name from procedure profile response <see cref="GetCatalogNameFromProcedureProfileResponseMessage"/></returns>
        [OperationContract]
        GetCatalogNameFromProcedureProfileResponseMessage GetCatalogNameFromProcedureProfile(GetCatalogNameFromProcedureProfileRequestMessage request);

        /// <summary>
        /// This is the service operation that allow to validate if the current user is allowed to perform an action
        /// </summary>
        /// <param name="request">The verify access for action request message<see cref="VerifyAccessForActionRequestMessage"/></param>
        /// <returns>The procedure profile service verify access for action response message <see cref="VerifyAccessForActionResponseMessage"/></returns>
        [OperationContract]
        VerifyAccessForActionResponseMessage VerifyAccessForAction(VerifyAccessForActionRequestMessage request);

        /// <summary>
        /// This is the service operation that allows the indexed search of <b>procedure profile catalog</b>
        /// </summary>
        /// <param name="request">The request for the indexed search service <see cref="ProcedureProfileCatalogIndexedSearchRequestMessage"/></param>
        /// <returns>The procedure profilecatalog indexed search response <see cref="ProcedureProfileCatalogIndexedSearchResponseMessage"/> with all the procedure profile catalogs that correspond to the specified filters.</returns>
        [OperationContract]
        ProcedureProfileCatalogIndexedSearchResponseMessage ProcedureProfileCatalogIndexedSearch(ProcedureProfileCatalogIndexedSearchRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to create a new revision of a procedure profile catalog
        /// </summary>
        /// <param name="request">The procedure profile service create procedure profile catalog catalog revision request message<see cref="CreateProcedureProfileCatalogRevisionRequestMessage"/></param>
        /// <returns>The procedure profile service create procedure profile catalog catalog revision response message <see cref="CreateProcedureProfileCatalogRevisionResponseMessage"/></returns>
        [OperationContract]
        CreateProcedureProfileCatalogRevisionResponseMessage CreateProcedureProfileCatalogRevision(CreateProcedureProfileCatalogRevisionRequestMessage request);

        /// <summary>
        /// This is the operation that allows to create, delete or update a procedure team
        /// </summary>
        /// <param name="request">The management request to create, update, or delete a procedure team<see cref="CUDProcedureTeamRequestMessage"/></param>
        /// <returns>The management response of the operation performed on procedure team <see cref="CUDProcedureTeamResponseMessage"/></returns>
        [OperationContract]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        CUDProcedureTeamResponseMessage CUDProcedureTeam(CUDProcedureTeamRequestMessage request);

        /// <summary>
        /// This is the service operation that allows the indexed search of <b>procedure documents catalog</b>
        /// </summary>
        /// <param name="request">The request for the indexed search service <see cref="ProcedureDocumentsCatalogIndexedSearchRequestMessage"/></param>
        /// <returns>The procedure documents indexed search response <see cref="ProcedureDocumentsCatalogIndexedSearchResponseMessage"/> with all the procedure documents catalogs that correspond to the specified filters.</returns>
        [OperationContract]
        ProcedureDocumentsCatalogIndexedSearchResponseMessage ProcedureDocumentsCatalogIndexedSearch(ProcedureDocumentsCatalogIndexedSearchRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure catalog admin team management model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile catalog admin team management model request message<see cref="InitProcedureProfileAdminTeamManagementModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile admin team management model response message<see cref="InitProcedureProfileAdminTeamManagementModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileAdminTeamManagementModelResponseMessage InitProcedureProfileAdminTeamManagementModel(InitProcedureProfileAdminTeamManagementModelRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure type validation catalog edit model
        /// </summary>
        /// <param name="request">The procedure type validation catalog service init procedure type validation catalog edit model request message <see cref="InitProcedureTypeValidationCatalogEditModelRequestMessage"/></param>
        /// <returns>The procedure type validation catalog service init procedure type validation catalog edit model response message <see cref="InitProcedureTypeValidationCatalogEditModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureTypeValidationCatalogEditModelResponseMessage InitProcedureTypeValidationCatalogEditModel(InitProcedureTypeValidationCatalogEditModelRequestMessage request);

        /// <summary>
        /// This is the service operation that will get next steps available to be executed by the procedure profile instance
        /// </summary>
        /// <param name="request">The request. <see cref="GetDorviFensForProcedureProfileInstanceRequestMessage"/></param>
        /// <returns>The response <see cref="GetDorviFensForProcedureProfileInstanceResponseMessage"/></returns>
        [OperationContract]
        GetDorviFensForProcedureProfileInstanceResponseMessage GetDorviFensForProcedureProfileInstance(GetDorviFensForProcedureProfileInstanceRequestMessage request);

        /// <summary>
        /// This is the service operation that allows to init the procedure profile catalog management bulk action model
        /// </summary>
        /// <param name="request">The procedure profile service init procedure profile management bulk action model request message <see cref="InitProcedureProfileCatalogManagementBulkActionModelRequestMessage"/></param>
        /// <returns>The procedure profile service init procedure profile management bulk action model response message <see cref="InitProcedureProfileCatalogManagementBulkActionModelResponseMessage"/></returns>
        [OperationContract]
        InitProcedureProfileCatalogManagementBulkActionModelResponseMessage InitProcedureProfileCatalogManagementBulkActionModel(InitProcedureProfileCatalogManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// This is the operation that will search and return all procedure team
        /// </summary>
        /// <param name="request">The request <see cref="ProcedureTeamIndexedSearchAllRequestMessage"/></param>
        /// <returns>The response <see cref="ProcedureTeamIndexedSearchAllResponseMessage"/></returns>
        [OperationContract]
        ProcedureTeamIndexedSearchAllResponseMessage ProcedureTeamIndexedSearchAll(ProcedureTeamIndexedSearchAllRequestMessage request);
        #endregion
    }
#pragma warning restore CS1591
}
