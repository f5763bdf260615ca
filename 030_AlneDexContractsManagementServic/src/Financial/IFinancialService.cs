/*
 * Declares a WCF service contract for financial documents and dossiers. Each operation takes a
 * single request message and returns a single response message, covering model initialisation,
 * searches, saves, state changes and moves between dossiers. Twelve operations list the same
 * twenty-five question data contracts as service known types, so the serializer can handle those
 * subtypes in their messages; the other sixteen list none. Five operations use message types from
 * the marketplace tendering namespace, and the rest use types named under ContractsManagement. The
 * contract sets no session mode and no initiating or terminating flags, so it imposes no order on
 * calls.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    /// <summary>
    /// Provides operation of Financial.
    /// </summary>
    [ServiceContract(Namespace = "http://www.contracts.example/contractsmanagement/Financial")]
    public interface IFinancialService : IService {
        
        /// <summary>
        /// No Name, Action or ReplyAction is given, so WCF names this operation after the method.
        /// It builds the action from the contract namespace, the contract name IFinancialService
        /// and the method name, and appends "Response" for the reply. Renaming the method, the
        /// interface or the namespace string therefore changes the messages on the wire, and
        /// existing clients no longer match this operation. IsOneWay stays at its default of false,
        /// so a caller waits for the response message. No known types are listed, so these messages
        /// can only hold types the serializer reaches from their declared shapes.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentSupplierManagementModelResponseMessage InitFinancialDocumentSupplierManagementModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentSupplierManagementModelRequestMessage request);
        /// <summary>
        /// The request message is the only parameter, so everything the service needs to build its
        /// move model has to travel inside that message. The response message is the whole reply,
        /// and because the call is two-way a client either receives it or gets an exception. Like
        /// the operation above, this one lists no known types. If either message has a member
        /// declared as a general type, any derived instance placed in it must be made known to the
        /// serializer outside this interface.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentMoveModelResponseMessage InitFinancialDocumentMoveModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentMoveModelRequestMessage request);

        /// <summary>
        /// FinancialDossierDeactivate.
        /// </summary>
        [OperationContract]
        AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDeactivateResponseMessage FinancialDossierDeactivate(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierDeactivateRequestMessage request);
        /// <summary>
        /// ServiceKnownType adds the named types to the known types of this operation only. That
        /// lets the DataContractSerializer write and read an instance of one of them wherever a
        /// member of the request or response is declared as a more general type. Without the entry,
        /// sending such an instance fails at serialization, and receiving one fails because the
        /// receiving side cannot map the incoming type name to a class. This list names twenty-five
        /// question data contracts from the TenderingSupport namespace. The same twenty-five, in
        /// varying order, recur on eleven more operations below.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentManagementModelResponseMessage InitFinancialDocumentManagementModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentManagementModelRequestMessage request);

        /// <summary>
        /// FinancialDocumentRemoveFromFinancialDossier.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDocumentRemoveFromFinancialDossierResponseMessage FinancialDocumentRemoveFromFinancialDossier(ContractsManagement.Services.Contracts.Financial.FinancialDocumentRemoveFromFinancialDossierRequestMessage request);
        /// <summary>
        /// This bulk-action operation repeats exactly the twenty-five types listed for
        /// InitFinancialDocumentManagementModel, only in another order. Order among
        /// ServiceKnownType attributes has no effect on serialization, so the lines can be
        /// reordered freely as long as the set stays complete. The attributes sit on the method
        /// rather than on the interface. A question subtype that appears in this operation's
        /// messages but is missing from this list is therefore rejected here, even when another
        /// operation in the interface lists it.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentManagementBulkActionModelResponseMessage InitFinancialDocumentManagementBulkActionModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentManagementBulkActionModelRequestMessage request);
        /// <summary>
        /// The blank line between OperationContract and the first ServiceKnownType changes nothing.
        /// Attributes bind to the next declared member, here InitFinancialDossierDisplayModel,
        /// whatever whitespace separates them. The known types matter on both ends of the call. The
        /// service uses them to read the request and write the response, and a client built on this
        /// contract uses them to write the request and read the response. Both sides therefore need
        /// the same set for a question subtype to make the round trip.
        /// </summary>
        [OperationContract]

        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDossierDisplayModelResponseMessage InitFinancialDossierDisplayModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDossierDisplayModelRequestMessage request);

        /// <summary>
        /// FinancialDossierFinish.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDossierFinishResponseMessage FinancialDossierFinish(ContractsManagement.Services.Contracts.Financial.FinancialDossierFinishRequestMessage request);

        /// <summary>
        /// FinancialDocumentConfirm.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDocumentConfirmResponseMessage FinancialDocumentConfirm(ContractsManagement.Services.Contracts.Financial.FinancialDocumentConfirmRequestMessage request);

        /// <summary>
        /// FinancialDocumentCancel.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDocumentCancelResponseMessage FinancialDocumentCancel(ContractsManagement.Services.Contracts.Financial.FinancialDocumentCancelRequestMessage request);
        /// <summary>
        /// InitBuyerGuarantingContractBalanceModel again carries the full set of twenty-five
        /// question types. Each of the twelve annotated operations keeps its own copy of the list.
        /// Adding a new question data contract therefore means adding a ServiceKnownType line to
        /// every one of them. If one is skipped, that single operation fails whenever the new
        /// subtype shows up in its messages, while the others keep working. Removing a type from
        /// one list has the mirror effect on that operation alone.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitBuyerGuarantingContractBalanceModelResponseMessage InitBuyerGuarantingContractBalanceModel(ContractsManagement.Services.Contracts.Financial.InitBuyerGuarantingContractBalanceModelRequestMessage request);
        /// <summary>
        /// InitFinancialDocumentManagementBulkActionModel lists known types, but this
        /// supplier-named bulk-action operation lists none, and neither does
        /// InitFinancialDocumentSupplierManagementModel. If a question subtype is ever placed into
        /// one of these supplier messages, a list has to be added here as well, or the subtype must
        /// reach the serializer by some route outside this interface. Both message types are named
        /// under ContractsManagement.Services.Contracts.Financial, as for most operations in this
        /// contract.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage InitFinancialDocumentSupplierManagementBulkActionModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage request);

        /// <summary>
        /// FinancialDocumentReject.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDocumentRejectResponseMessage FinancialDocumentReject(ContractsManagement.Services.Contracts.Financial.FinancialDocumentRejectRequestMessage request);
        /// <summary>
        /// CreateFinancialDossier lists the same twenty-five types, with a blank line splitting the
        /// list after SingleEmailQuestionDataContract. The gap is only whitespace: every attribute
        /// on either side of it still applies to CreateFinancialDossier. Each type appears once in
        /// the list. Known types are resolved per operation, so this call's messages can carry
        /// question subtypes independently of nearby operations such as FinancialDocumentReject,
        /// which list none.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]

        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.CreateFinancialDossierResponseMessage CreateFinancialDossier(ContractsManagement.Services.Contracts.Financial.CreateFinancialDossierRequestMessage request);
        /// <summary>
        /// InitFinancialDossierSupplierManagementModel has no ServiceKnownType entries, like the
        /// other two supplier-named init operations. Otherwise it follows the same defaults as
        /// InitFinancialDocumentSupplierManagementModel: the operation name and action come from
        /// the method name, the exchange is two-way, and a single request message is the only
        /// input. Swapping the request or response for a type with a different data contract name
        /// or namespace also changes the messages on the wire.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDossierSupplierManagementModelResponseMessage InitFinancialDossierSupplierManagementModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDossierSupplierManagementModelRequestMessage request);

        /// <summary>
        /// FinancialDocumentSearch.
        /// </summary>
        [OperationContract]
        AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchResponseMessage FinancialDocumentSearch(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchRequestMessage request);
        /// <summary>
        /// InitFinancialDossierManagementBulkActionModel is the dossier counterpart of the document
        /// bulk-action operation and carries the full set of twenty-five. The attributes only widen
        /// what the serializer accepts; they do not require any question to be present. A message
        /// holding none of these subtypes serializes exactly as it would without the list. If a
        /// member that could hold a question is null or an empty collection, no known type is
        /// consulted for it.
        /// </summary>
        [OperationContract]

        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDossierManagementBulkActionModelResponseMessage InitFinancialDossierManagementBulkActionModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDossierManagementBulkActionModelRequestMessage request);
        /// <summary>
        /// InitSelectFinancialDossierModel is a plain two-way operation with no known types.
        /// Whatever the service returns through it must be expressible with the declared member
        /// types of its response message alone. Its request and response are named under
        /// ContractsManagement.Services.Contracts.Financial.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.InitSelectFinancialDossierModelResponseMessage InitSelectFinancialDossierModel(ContractsManagement.Services.Contracts.Financial.InitSelectFinancialDossierModelRequestMessage request);
        /// <summary>
        /// SaveFinancialDocument lists the twenty-five question types. On the service side, this
        /// list is what lets an incoming request be rebuilt when it carries one of these subtypes.
        /// On the client side, it lets the client write that request in the first place. The
        /// response message is covered by the same list, because ServiceKnownType on an operation
        /// applies to every message of that operation.
        /// </summary>
        [OperationContract]

        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.SaveFinancialDocumentResponseMessage SaveFinancialDocument(ContractsManagement.Services.Contracts.Financial.SaveFinancialDocumentRequestMessage request);

        /// <summary>
        /// FinancialDossierCancel.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDossierCancelResponseMessage FinancialDossierCancel(ContractsManagement.Services.Contracts.Financial.FinancialDossierCancelRequestMessage request);

        /// <summary>
        /// FinancialDossierActivate.
        /// </summary>
        [OperationContract]
        AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierActivateResponseMessage FinancialDossierActivate(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierActivateRequestMessage request);
        /// <summary>
        /// FinancialDocumentBulkRequestAdvancement takes and returns message types from the
        /// AlneDex.Services.Marketplace.Contracts.Tendering namespace. FinancialDossierActivate,
        /// FinancialDossierDeactivate and the two search operations do the same, but this is the
        /// only one of those five that lists known types. The listed types come from the separate
        /// TenderingSupport namespace. The message types are declared in that other namespace, so
        /// changes to their members are made there. This interface only fixes which message goes
        /// with which operation and which subtypes the serializer may meet in them.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentBulkRequestAdvancementResponseMessage FinancialDocumentBulkRequestAdvancement(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentBulkRequestAdvancementRequestMessage request);

        /// <summary>
        /// FinancialDocumentMoveToFinancialDossier.
        /// </summary>
        [OperationContract]
        ContractsManagement.Services.Contracts.Financial.FinancialDocumentMoveToFinancialDossierResponseMessage FinancialDocumentMoveToFinancialDossier(ContractsManagement.Services.Contracts.Financial.FinancialDocumentMoveToFinancialDossierRequestMessage request);
        /// <summary>
        /// CallGetProcedureRequestByUniqueIdentifier lists the same twenty-five types after a blank
        /// line, which again has no effect on the attributes. Its request and response are named
        /// under ContractsManagement.Services.Contracts.Financial rather than the tendering
        /// namespace. If the returned message holds questions of any listed subtype, the client can
        /// read them only because this operation names them here.
        /// </summary>
        [OperationContract]
        
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.CallGetProcedureRequestByUniqueIdentifierResponseMessage CallGetProcedureRequestByUniqueIdentifier(ContractsManagement.Services.Contracts.Financial.CallGetProcedureRequestByUniqueIdentifierRequestMessage request);

        /// <summary>
        /// SaveFinancialSettings lists the twenty-five types, with a blank line before
        /// DeliveryExecutionQuestionDataContract and PriceListQuestionDataContract. Both of those
        /// still belong to this operation's list. If a message here holds a question subtype
        /// missing from the list, the failure happens inside serialization. The caller sees an
        /// exception instead of a response message, and the service operation either never runs or
        /// its reply is lost, depending on the direction that failed.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]

        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.SaveFinancialSettingsResponseMessage SaveFinancialSettings(ContractsManagement.Services.Contracts.Financial.SaveFinancialSettingsRequestMessage request);
        /// <summary>
        /// InitFinancialDossierManagementModel carries the same twenty-five types as
        /// InitFinancialDocumentManagementModel. A question subtype the document management model
        /// can transport is therefore also accepted in the dossier management model. Keeping the
        /// two lists identical keeps that symmetry; adding a subtype to only one of them breaks it
        /// for the other.
        /// </summary>
        [OperationContract]
        
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDossierManagementModelResponseMessage InitFinancialDossierManagementModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDossierManagementModelRequestMessage request);

        /// <summary>
        /// FinancialDossierSearch.
        /// </summary>
        [OperationContract]
        AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchResponseMessage FinancialDossierSearch(AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDossierSearchRequestMessage request);
        /// <summary>
        /// InitFinancialDocumentEditModel closes the list of twelve annotated operations with the
        /// full set of twenty-five. A document read through this operation may later be sent back
        /// through SaveFinancialDocument. In that case both lists must cover its question subtypes,
        /// and at present they name the same twenty-five.
        /// </summary>
        [OperationContract]
        
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyNotesQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.AcknowledgeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleUrlQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MatrixChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAddressQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleOpenQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleTimeDurationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidTermQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueByBidderQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleAttachmentQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidderIdentificationQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryExecutionQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidCodeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentModeQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleNumberQuestionDataContract))]
        [ServiceKnownType(typeof(AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract))]
        ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentEditModelResponseMessage InitFinancialDocumentEditModel(ContractsManagement.Services.Contracts.Financial.InitFinancialDocumentEditModelRequestMessage request);
    }
}
