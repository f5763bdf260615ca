/*
 * Declares the WCF service contract for evaluation scales. Each method is one remote operation
 * that takes a single request message and returns a single response message. Five operations
 * prepare models for editing, relative management, selection and inclusion, and others search for
 * or save scales. Each of the four operations that move question data lists the same set of
 * concrete question data contract types as known types, so that these subtypes can be serialized
 * and deserialized when they appear in the messages. Any implementation or generated client must
 * match these signatures and attributes.
 */
#region

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    /// The contract namespace becomes part of the SOAP action and message element names that
    /// clients bind to. Changing it breaks callers built against the current value. It differs from
    /// the Teams contract's namespace, so the two services stay apart on the wire.
    /// </summary>
    [ServiceContract(Namespace = "http://www.procurement.example/evaluationmanagement/EvaluationScale")]
    public interface IEvaluationScaleService : IService
    {
        /// <summary>
        /// The DataContractSerializer only accepts subtypes it has been told about. Each
        /// ServiceKnownType registers one concrete question contract so that an instance of it can
        /// be sent where the message declares a more general type. If an object's type is not
        /// listed, or made known some other way, serializing the message fails. A new question type
        /// has to be added here and in the other lists in this contract.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof (BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof (BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof (BidTermQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof (PriceListQuestionDataContract))]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        InitEvaluationScaleEditModelResponseMessage InitEvaluationScaleEditModel(
            InitEvaluationScaleEditModelRequestMessage request);

        /// <summary>
        /// This operation declares no known types. Its messages can therefore only carry types that
        /// the serializer can find from the message contracts themselves, or that are registered
        /// some other way.
        /// </summary>
        [OperationContract]
        InitRelativeEvaluationScaleManagementModelResponseMessage InitRelativeEvaluationScaleManagementModel(
            InitRelativeEvaluationScaleManagementModelRequestMessage request);

        /// <summary>
        /// This list names the same 25 question types as the edit-model operation, in a different
        /// order. Order has no effect on serialization, but the set must stay the same as in the
        /// other operations so that a scale model can pass through every operation unchanged.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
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
        InitSelectEvaluationScaleModelResponseMessage InitSelectEvaluationScaleModel(
            InitSelectEvaluationScaleModelRequestMessage request);

        /// <summary>
        /// Saving carries question data inward. These known types are needed so that the service
        /// can deserialize a request that holds concrete question subtypes, and not only so that it
        /// can serialize its responses. If a type is dropped from this list, a client sending that
        /// question type gets a deserialization fault.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof (BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof (BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof (BidTermQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof (PriceListQuestionDataContract))]
        [ServiceKnownType(typeof (ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        SaveEvaluationScaleResponseMessage SaveEvaluationScale(SaveEvaluationScaleRequestMessage request);

        /// <summary>
        /// No known types are declared here, so search messages are handled with only the types
        /// reachable from their own contracts.
        /// </summary>
        [OperationContract]
        RelativeEvaluationScaleSearchResponseMessage RelativeEvaluationScaleSearch(
            RelativeEvaluationScaleSearchRequestMessage request);

        /// <summary>
        /// This operation repeats the same 25 question types again, in another order. Keep it in
        /// step with the other lists whenever a question type is added or removed.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof (SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof (SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof (SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof (SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof (SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof (AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof (BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof (BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof (BidTermQuestionDataContract))]
        [ServiceKnownType(typeof (SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof (BidValueQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof (PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof (PriceListQuestionDataContract))]
        [ServiceKnownType(typeof (ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof (DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof (MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof (SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof (SingleDateQuestionDataContract))]
        InitEvaluationScaleIncludeModelResponseMessage InitEvaluationScaleIncludeModel(
            InitEvaluationScaleIncludeModelRequestMessage request);
    }
}
