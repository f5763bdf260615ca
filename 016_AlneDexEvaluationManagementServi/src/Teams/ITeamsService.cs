/*
 * Declares the WCF service contract for evaluation teams. Each method is one operation that takes
 * a single request message and returns a single response message. The edit-model and select-model
 * operations register the same concrete question data contract types as known types, so that
 * polymorphic question data in those messages can be serialized. The management-model and search
 * operations register none.
 */
#region

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.EvaluationManagement.Services.Contracts.Teams
{
    /// <summary>
    /// The contract namespace shapes the SOAP action and element names that clients bind to, so
    /// changing it breaks existing callers. It is separate from the evaluation scale contract's
    /// namespace.
    /// </summary>
    [ServiceContract(Namespace = "http://www.procurement.example/evaluationmanagement/Teams")]
    public interface ITeamsService : IService
    {
        /// <summary>
        /// Each listed type is a concrete question contract that the serializer must know in
        /// advance to handle it in this operation's messages. If any other subtype appears,
        /// serialization fails.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof (BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof (BidTermQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof (PriceListQuestionDataContract))]
        [ServiceKnownType(typeof (ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
        InitEvaluationTeamEditModelResponseMessage InitEvaluationTeamEditModel(
            InitEvaluationTeamEditModelRequestMessage request);

        /// <summary>
        /// This operation declares no known types, so only types reachable from its message
        /// contracts can cross the wire.
        /// </summary>
        [OperationContract]
        InitEvaluationTeamManagementModelResponseMessage InitEvaluationTeamManagementModel(
            InitEvaluationTeamManagementModelRequestMessage request);

        /// <summary>
        /// This operation has the same 25 question types as the edit-model operation, in another
        /// order. The order does not matter, but a new question type must be added to both lists
        /// and to the evaluation scale contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof (BidTermQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof (PriceListQuestionDataContract))]
        [ServiceKnownType(typeof (ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
        InitSelectEvaluationTeamModelResponseMessage InitSelectEvaluationTeamModel(
            InitSelectEvaluationTeamModelRequestMessage request);

        /// <summary>
        /// The search operation registers no known types, so its messages are limited to types
        /// their own contracts reference.
        /// </summary>
        [OperationContract]
        EvaluationTeamSearchResponseMessage EvaluationTeamSearch(
            EvaluationTeamSearchRequestMessage request);
    }
}
