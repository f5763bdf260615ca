/*
 * Defines the WCF service contract for the financial business line: a single operation that takes
 * an UpdateFinancialDossier request message and returns the matching response message. The XML
 * namespace on the ServiceContract attribute sets the wire names that clients bind to, so changing
 * it breaks existing clients. The interface also takes on whatever members IService declares.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Financial {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    /// <summary>
    /// Describes all exposed services
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.pt/businessline/Financial")]
    public interface IFinancialService : IService{
        /// <summary>
        /// The 25 ServiceKnownType entries register each concrete question data contract with the
        /// serializer for this operation. Instances of those classes can then travel in message
        /// members declared with a more general type. A derived type left off this list is rejected
        /// at runtime unless it is made known some other way. The order of the entries has no
        /// effect on serialization.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
        UpdateFinancialDossierResponseMessage UpdateFinancialDossier(UpdateFinancialDossierRequestMessage request);
    }
}
