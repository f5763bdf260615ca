/*
 * Declares the WCF contract of the store service. Every operation takes one request message object
 * and returns one response message object, with no other parameters, as message contract
 * operations require. No operation sets IsOneWay, so each is request-reply and the caller waits
 * for the response. Four operations also carry the same list of question data contract types as
 * service known types. The contract namespace and each method name together form the action a
 * message is routed by, so renaming either breaks callers built against the old contract.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Catalogs;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.PaymentGateway.Services.Contracts.WebPortal;
using AlneDex.Services.Community.Contracts.Model;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	#region interface IStoreService

	/// <summary>
	/// Message actions are built from this namespace, the interface name and the operation name,
	/// and body elements are qualified by the namespace. Changing the value makes every operation
	/// unreachable for clients built against the old one.
	/// </summary>
	[ServiceContract(Namespace="http://www.alnedex.example/zalvaro/Store")]
	public interface IStoreService : Fenlalio.CommonLibrary.SOA.IService
	{

		/// <summary>
		/// OperationContract sets no Name here, so the wire operation name is the method name. WCF
		/// refuses a contract with two operations of the same name, so an overload would need its
		/// own Name value.
		/// </summary>
		[OperationContract]

		CallShoppingCartPurchaseSuccessfulInProviderMarketplaceResponseMessage
		CallShoppingCartPurchaseSuccessfulInProviderMarketplace(
				CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// The reply action defaults to the request action with Response appended, so renaming the
		/// method changes both.
		/// </summary>
		[OperationContract]

		CallShoppingCartMarkAsPaidInProviderMarketplaceResponseMessage
		CallShoppingCartMarkAsPaidInProviderMarketplace(
				CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// ServiceKnownType registers each listed question type with the serializer for this
		/// operation's messages, so an instance can arrive where its declared base type is
		/// expected. InitStoreContentItemViewModel, GetStoreContentItemByCodeGateway,
		/// InitShoppingCartCheckOutModel and InitStoreContentItemEditModel repeat the same list. A
		/// new question type must be added to every list whose operation can carry it; otherwise,
		/// deserializing such an instance fails unless the type is known by other means.
		/// </summary>
		[OperationContract]

		
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		InitStoreContentItemViewModelResponseMessage
		InitStoreContentItemViewModel(
				InitStoreContentItemViewModelRequestMessage request);


		/// <summary>
		/// CallProvisioningSystem, declared further down, is a different operation with its own
		/// request and response types. In this contract the two share nothing beyond the name
		/// prefix.
		/// </summary>
		[OperationContract]

		CallProvisioningSystemForDefaultMarketplaceServiceResponseMessage
		CallProvisioningSystemForDefaultMarketplaceService(
				CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage request);


		/// <summary>
		/// The contract enforces no call order between operations; a caller may invoke any of them
		/// on its own.
		/// </summary>
		[OperationContract]

		GetOffersNamesByReferencesInProviderMarketplaceResponseMessage
		GetOffersNamesByReferencesInProviderMarketplace(
				GetOffersNamesByReferencesInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// No operation declares a FaultContract, so service errors reach clients only as untyped
		/// faults, never as typed FaultException&lt;T&gt;.
		/// </summary>
		[OperationContract]

		CallPersistShoppingCartInProviderMarketplaceResponseMessage
		CallPersistShoppingCartInProviderMarketplace(
				CallPersistShoppingCartInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// Repeats the question type list from InitStoreContentItemViewModel. The lists must stay
		/// in step, since each one applies only to its own operation.
		/// </summary>
		[OperationContract]

		
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		GetStoreContentItemByCodeGatewayResponseMessage
		GetStoreContentItemByCodeGateway(
				GetStoreContentItemByCodeGatewayRequestMessage request);
		

		/// <summary>
		/// Third copy of the same question type list, again scoped to this operation alone.
		/// </summary>
		[OperationContract]

		
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		InitShoppingCartCheckOutModelResponseMessage
		InitShoppingCartCheckOutModel(
				InitShoppingCartCheckOutModelRequestMessage request);
		

		[OperationContract]

		CallProvisioningSystemResponseMessage
		CallProvisioningSystem(
				CallProvisioningSystemRequestMessage request);


		/// <summary>
		/// No known type list here, unlike the four operations that carry one. Question subtypes in
		/// this operation's messages must be known some other way to deserialize.
		/// </summary>
		[OperationContract]

		InitHomeModelResponseMessage
		InitHomeModel(
				InitHomeModelRequestMessage request);


		[OperationContract]

		CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage
		CreateLeadAndContractCompanyRegisterInProviderMarketplace(
				CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// A third offer search operation, distinct from the two ZalvaRoActiveOfferSearch
		/// operations below.
		/// </summary>
		[OperationContract]

		CallZalvaRoOfferSearchResponseMessage
		CallZalvaRoOfferSearch(
				CallZalvaRoOfferSearchRequestMessage request);


		/// <summary>
		/// The view, edit and gateway item operations carry the question type list, but this one
		/// does not. A question subtype in its messages is therefore not registered by this
		/// contract.
		/// </summary>
		[OperationContract]

		InitStoreContentItemManagementModelResponseMessage
		InitStoreContentItemManagementModel(
				InitStoreContentItemManagementModelRequestMessage request);


		[OperationContract]

		InitShoppingCartManagementModelResponseMessage
		InitShoppingCartManagementModel(
				InitShoppingCartManagementModelRequestMessage request);


		/// <summary>
		/// ShoppingCartSearch and CallShoppingCartSearch, the final operation, are separate
		/// operations with separate message types. Nothing in the contract links them, so callers
		/// choose between them by method name.
		/// </summary>
		[OperationContract]

		ShoppingCartSearchResponseMessage
		ShoppingCartSearch(
				ShoppingCartSearchRequestMessage request);


		[OperationContract]

		InitTrainingSessionPurchaseModelResponseMessage
		InitTrainingSessionPurchaseModel(
				InitTrainingSessionPurchaseModelRequestMessage request);


		[OperationContract]

		InitPurchaseCompleteModelResponseMessage
		InitPurchaseCompleteModel(
				InitPurchaseCompleteModelRequestMessage request);


		[OperationContract]

		CallDiscardShoppingCartInProviderMarketplaceResponseMessage
		CallDiscardShoppingCartInProviderMarketplace(
				CallDiscardShoppingCartInProviderMarketplaceRequestMessage request);


		[OperationContract]

		InitOfferSelectionModelResponseMessage
		InitOfferSelectionModel(
				InitOfferSelectionModelRequestMessage request);


		[OperationContract]

		CallCancelResourcesForCompanyResponseMessage
		CallCancelResourcesForCompany(
				CallCancelResourcesForCompanyRequestMessage request);


		[OperationContract]

		InitShoppingCartDetailModelResponseMessage
		InitShoppingCartDetailModel(
				InitShoppingCartDetailModelRequestMessage request);


		[OperationContract]

		ChangeClickedOnShoppingCartItemResponseMessage
		ChangeClickedOnShoppingCartItem(
				ChangeClickedOnShoppingCartItemRequestMessage request);


		[OperationContract]

		CallRemoveOfferFromShoppingCartInProviderMarketplaceResponseMessage
		CallRemoveOfferFromShoppingCartInProviderMarketplace(
				CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessage request);


		[OperationContract]

		CallServicesProvisionForSalesContractResponseMessage
		CallServicesProvisionForSalesContract(
				CallServicesProvisionForSalesContractRequestMessage request);
		

		/// <summary>
		/// Fourth copy of the question type list. A type added to the other lists belongs here too
		/// when this operation's messages can carry it.
		/// </summary>
		[OperationContract]

		
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		InitStoreContentItemEditModelResponseMessage
		InitStoreContentItemEditModel(
				InitStoreContentItemEditModelRequestMessage request);


		/// <summary>
		/// Takes a request whose body carries an
		/// OfferSearchByCompanyCodeQueryParametersDataContract in QueryParameters, and returns a
		/// list of string value pairs in QueryResult. Both members read null when not set, because
		/// neither message class initializes them.
		/// </summary>
		[OperationContract]

		ZalvaRoActiveOfferSearchResponseMessage
		ZalvaRoActiveOfferSearch(
				ZalvaRoActiveOfferSearchRequestMessage request);


		/// <summary>
		/// Same result shape as ZalvaRoActiveOfferSearch but with its own request and response
		/// types, so the two can diverge independently.
		/// </summary>
		[OperationContract]

		ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessage
		ZalvaRoActiveOfferSearchInProviderMarketplace(
				ZalvaRoActiveOfferSearchInProviderMarketplaceRequestMessage request);


		[OperationContract]

		InitOfferDetailModelResponseMessage
		InitOfferDetailModel(
				InitOfferDetailModelRequestMessage request);


		[OperationContract]

		CallShoppingCartCheckOutInProviderMarketplaceResponseMessage
		CallShoppingCartCheckOutInProviderMarketplace(
				CallShoppingCartCheckOutInProviderMarketplaceRequestMessage request);


		[OperationContract]

		CallGetShoppingCartFromProviderMarketplaceResponseMessage
		CallGetShoppingCartFromProviderMarketplace(
				CallGetShoppingCartFromProviderMarketplaceRequestMessage request);


		/// <summary>
		/// InitOfferDetailModel, declared above, is a different operation with different message
		/// types. The two cannot be swapped at a call site.
		/// </summary>
		[OperationContract]

		InitMarketplaceOfferDetailResponseMessage
		InitMarketplaceOfferDetail(
				InitMarketplaceOfferDetailRequestMessage request);


		[OperationContract]

		CallAddOfferToShoppingCartInProviderMarketplaceResponseMessage
		CallAddOfferToShoppingCartInProviderMarketplace(
				CallAddOfferToShoppingCartInProviderMarketplaceRequestMessage request);


		/// <summary>
		/// WCF dispatches by action, not by declaration order, so operations can be added or
		/// reordered anywhere in the interface without affecting callers of the others.
		/// </summary>
		[OperationContract]

		CallShoppingCartSearchResponseMessage
		CallShoppingCartSearch(
				CallShoppingCartSearchRequestMessage request);
	}

	#endregion



}
