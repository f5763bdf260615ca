/*
 * Declares a WCF service contract whose five operations each take one request message and return
 * one response message, covering committing changes to a document instance, checking access to it,
 * and reading or advancing state of a procedure profile instance. Only the commit operation
 * registers extra serializable document types, so that operation alone declares here which
 * concrete document contracts it can carry.
 */
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// The Namespace becomes part of the XML names in the service metadata and SOAP messages, so
    /// changing it breaks clients built against the current value.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/contractsmanagement/ProcedureProfile")]
    public interface IProcedureProfileService : IService
    {
        /// <summary>
        /// The ServiceKnownType entries let the data contract serializer accept these concrete
        /// document types where the message declares a more general type; a new document contract
        /// sent through this operation needs its own entry here, or deserialising it fails.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AnnualPurchasingPlanDataContract))]
        [ServiceKnownType(typeof(AwardDataContract))]
        [ServiceKnownType(typeof(BuyerCatalogDataContract))]
        [ServiceKnownType(typeof(SupplierWarrantiesDataContract))]
        [ServiceKnownType(typeof(BuyerDossierDataContract))]
        [ServiceKnownType(typeof(ComparativeAnalysisDataContract))]
        [ServiceKnownType(typeof(ComparativeEvaluationDataContract))]
        [ServiceKnownType(typeof(EAuctionRequestDataContract))]
        [ServiceKnownType(typeof(OpportunityDossierDataContract))]
        [ServiceKnownType(typeof(OrderDataContract))]
        [ServiceKnownType(typeof(ProcedureInboxDataContract))]
        [ServiceKnownType(typeof(ProcedureRequestDataContract))]
        [ServiceKnownType(typeof(ProcedureReplyDataContract))]
        [ServiceKnownType(typeof(ProcurementContractDataContract))]
        [ServiceKnownType(typeof(ReplyAnalysisDataContract))]
        [ServiceKnownType(typeof(RequestAmendmentDataContract))]
        [ServiceKnownType(typeof(SalesContractDataContract))]
        [ServiceKnownType(typeof(NegotiationRequestDataContract))]
        [ServiceKnownType(typeof(NegotiationReplyDataContract))]
        [ServiceKnownType(typeof(EvaluationSheetDataContract))]
        [ServiceKnownType(typeof(ContractInvoiceDataContract))]
        [ServiceKnownType(typeof(ProcedureAssessmentDataContract))]
        [ServiceKnownType(typeof(ProcurementContractModificationDataContract))]
        
        CommitDocumentInstanceChangeResponseMessage CommitDocumentInstanceChange(CommitDocumentInstanceChangeRequestMessage request);

        [OperationContract]
        VerifyAccessForDocumentInstanceResponseMessage VerifyAccessForDocumentInstance(VerifyAccessForDocumentInstanceRequestMessage request);

        /// <summary>
        /// As with the other operations below, this takes and returns a single message object, so
        /// fields can be added to the messages without changing the operation signature.
        /// </summary>
        [OperationContract]
        GetDorviFensForProcedureProfileInstanceResponseMessage GetDorviFensForProcedureProfileInstance(GetDorviFensForProcedureProfileInstanceRequestMessage request);

        [OperationContract]
        GetProcedureProfileInstanceTimelineResponseMessage GetProcedureProfileInstanceTimeline(GetProcedureProfileInstanceTimelineRequestMessage request);

        [OperationContract]
        ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage ExecutePendentTimeoutsOnProcedureProfileInstance(ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage request);
    }
}
