/*
 * Declares a second WCF service contract with six request/response operations: starting a process,
 * committing an approval task, saving a team, getting the procedure team for repeaters, listing
 * available procedure teams and closing an activity. Each operation takes a single request message
 * and returns a single response message. The contract itself holds no state and enforces no call
 * order. Four of the operations list the same 25 question contracts as known types so the data
 * contract serializer can handle those concrete types inside their messages, while StartProcess
 * and CloseActivity declare none. A question contract added to the model has to be listed on each
 * operation whose messages can hold it, or serializing such a message fails at runtime.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    /// <summary>
    /// Uses its own contract namespace, separate from the workflow contract's. The two services
    /// therefore expose different WSDL and message namespaces, and changing this one breaks clients
    /// built against it.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/businessline/WorkflowSupport")]
    public interface IWorkflowSupportService : IService
    {
        /// <summary>
        /// Declares no known types. Only the declared types of the request and response messages,
        /// plus any types those contracts make known themselves, can be serialized for this
        /// operation.
        /// </summary>
        [OperationContract]
        StartProcessResponseMessage StartProcess(StartProcessRequestMessage request);

        /// <summary>
        /// Lists 25 question contracts and no dossier contracts. This is the same set as on the
        /// other three team and approval operations and on
        /// InitAnnualPurchasingPlanWorkflowViewModel. Adding a question type means editing each of
        /// these lists separately, since nothing shares them.
        /// </summary>
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [OperationContract]
        CommitApprovalTaskResponseMessage CommitApprovalTask(CommitApprovalTaskRequestMessage request);

        /// <summary>
        /// Lists the same 25 question contracts in a different order. The order of ServiceKnownType
        /// attributes does not change which types the serializer accepts, so this operation accepts
        /// exactly what CommitApprovalTask does.
        /// </summary>
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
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
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [OperationContract]
        SaveTeamResponseMessage SaveTeam(SaveTeamRequestMessage request);

        /// <summary>
        /// Lists the same 25 question contracts as CommitApprovalTask, so this operation's request
        /// and response messages can carry any of these concrete question types.
        /// </summary>
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [OperationContract]
        GetProcedureTeamToRepeatersResponseMessage GetProcedureTeamToRepeaters(GetProcedureTeamToRepeatersRequestMessage request);

        /// <summary>
        /// Again lists the same 25 question contracts, without the dossier contracts. If either
        /// dossier contract ever appears in these messages, it must be listed here too, as it is on
        /// the dossier-carrying operations of the workflow contract.
        /// </summary>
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
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [OperationContract]
        GetAvailableProcedureTeamsResponseMessage GetAvailableProcedureTeams(GetAvailableProcedureTeamsRequestMessage request);

        /// <summary>
        /// Like StartProcess, declares no known types. Its messages can carry only the types they
        /// declare directly or that are made known in other ways.
        /// </summary>
        [OperationContract]
        CloseActivityResponseMessage CloseActivity(CloseActivityRequestMessage request);
    }
}
