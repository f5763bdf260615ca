/*
 * Declares a WCF service contract for tendering support, where every operation takes one request
 * message and returns one matching response message. The ServiceContract namespace fixes the XML
 * namespace of the messages, so changing it breaks clients built against the current contract.
 * Many operations set up buyer or supplier question models, and these carry a long list of
 * ServiceKnownType attributes naming the question data contract types. That list lets the
 * DataContractSerializer read and write those derived types wherever a message carries them in
 * place of a declared base type. The order of those attributes does not affect the contract. The
 * other operations cover lot import, digest workers, document actions, company search and price
 * lists, and they declare no known types.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
	/// <summary>
	/// Declaration of actions related with QuestionDataContract
	/// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/TenderingSupport")]
	public interface ITenderingSupportService : Fenlalio.CommonLibrary.SOA.IService {
	
		#region InitSinglePriceQuestionSupplierModel
		/// <summary>
		/// Action to initialize SinglePriceQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSinglePriceQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[OperationContract]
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
		InitSinglePriceQuestionSupplierModelResponseMessage InitSinglePriceQuestionSupplierModel(InitSinglePriceQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidderIdentificationQuestionBuyerModel
		/// <summary>
		/// Action to initialize BidderIdentificationBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidderIdentificationQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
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
		InitBidderIdentificationQuestionBuyerModelResponseMessage InitBidderIdentificationQuestionBuyerModel(InitBidderIdentificationQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitBidCodeQuestionBuyerModel
		/// <summary>
		/// Action to initialize BidCodeBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidCodeQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitBidCodeQuestionBuyerModelResponseMessage InitBidCodeQuestionBuyerModel(InitBidCodeQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitAcknowledgeQuestionSupplierModel
		/// <summary>
		/// Action to initialize AcknowledgeQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitAcknowledgeQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitAcknowledgeQuestionSupplierModelResponseMessage InitAcknowledgeQuestionSupplierModel(InitAcknowledgeQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitDeliveryExecutionQuestionBuyerModel
		/// <summary>
		/// Action to initialize DeliveryExecutionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitDeliveryExecutionQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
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
		InitDeliveryExecutionQuestionBuyerModelResponseMessage InitDeliveryExecutionQuestionBuyerModel(InitDeliveryExecutionQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitDeliveryConditionsQuestionSupplierModel
		/// <summary>
		/// Action to initialize DeliveryConditionsQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitDeliveryConditionsQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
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
		InitDeliveryConditionsQuestionSupplierModelResponseMessage InitDeliveryConditionsQuestionSupplierModel(InitDeliveryConditionsQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitCompanyDataSearchBLViewModel
		/// <summary>
		/// Action to initialize CompanyDataSearchBLViewModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitCompanyDataSearchBLViewModelResponseMessage</returns> 
		[OperationContract]
		InitCompanyDataSearchBLViewModelResponseMessage InitCompanyDataSearchBLViewModel (InitCompanyDataSearchBLViewModelRequestMessage request);
		#endregion

		#region InitSingleEmailQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleEmailQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleEmailQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		InitSingleEmailQuestionBuyerModelResponseMessage InitSingleEmailQuestionBuyerModel(InitSingleEmailQuestionBuyerModelRequestMessage request);
		#endregion

		#region SetupRequestLotsImport
		/// <summary>
		/// Action to setup Setup Request Lots Import
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>SetupRequestLotsImportResponseMessage</returns> 
		[OperationContract]
		SetupRequestLotsImportResponseMessage SetupRequestLotsImport (SetupRequestLotsImportRequestMessage request);
		#endregion

		#region InitComparativeAnalysisConfigEditModel
		/// <summary>
		/// Action to initialize ComparativeAnalysisConfigEditModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitComparativeAnalysisConfigEditModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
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
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[OperationContract]
		InitComparativeAnalysisConfigEditModelResponseMessage InitComparativeAnalysisConfigEditModel(InitComparativeAnalysisConfigEditModelRequestMessage request);
		#endregion

		#region InitSingleDateQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleDateQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleDateQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		InitSingleDateQuestionSupplierModelResponseMessage InitSingleDateQuestionSupplierModel(InitSingleDateQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidValueQuestionBuyerModel
		/// <summary>
		/// Action to initialize BidValueQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidValueQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitBidValueQuestionBuyerModelResponseMessage InitBidValueQuestionBuyerModel (InitBidValueQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleDateTimeQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleDateTimeQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleDateTimeQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleDateTimeQuestionSupplierModelResponseMessage InitSingleDateTimeQuestionSupplierModel(InitSingleDateTimeQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleAddressQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleAddressQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleAddressQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[OperationContract]
		InitSingleAddressQuestionBuyerModelResponseMessage InitSingleAddressQuestionBuyerModel(InitSingleAddressQuestionBuyerModelRequestMessage request);
		#endregion

		#region GetCompanyCodesByAlertGroup
		/// <summary>
		/// Action to get Company Codes By Alert Group
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>GetCompanyCodesByAlertGroupResponseMessage</returns> 
		[OperationContract]
		GetCompanyCodesByAlertGroupResponseMessage GetCompanyCodesByAlertGroup(GetCompanyCodesByAlertGroupRequestMessage request);
		#endregion

		#region MonthlyDigestNotificationWorker
		/// <summary>
		/// Action to run worker's monthly digest
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>MonthlyDigestNotificationWorkerResponseMessage</returns> 
		[OperationContract]
		MonthlyDigestNotificationWorkerResponseMessage MonthlyDigestNotificationWorker(MonthlyDigestNotificationWorkerRequestMessage request);
		#endregion

		#region ExecuteDocumentOption
		/// <summary>
		/// Action to Execute Document Option
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>ExecuteDocumentOptionResponseMessage</returns> 
		[OperationContract]
		ExecuteDocumentOptionResponseMessage ExecuteDocumentOption(ExecuteDocumentOptionRequestMessage request);
		#endregion

		#region WeeklyDigestNotificationWorker
		/// <summary>
		/// Action to run worker's weekly digest
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>WeeklyDigestNotificationWorkerResponseMessage</returns> 
		[OperationContract]
		WeeklyDigestNotificationWorkerResponseMessage WeeklyDigestNotificationWorker(WeeklyDigestNotificationWorkerRequestMessage request);
		#endregion

		#region InitSingleEmailQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleEmailQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleEmailQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleEmailQuestionSupplierModelResponseMessage InitSingleEmailQuestionSupplierModel(InitSingleEmailQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSelectQuestionTypeModel
		/// <summary>
		/// Action to initialize SelectQuestionTypeModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSelectQuestionTypeModelResponseMessage</returns> 
		[OperationContract]
		InitSelectQuestionTypeModelResponseMessage InitSelectQuestionTypeModel (InitSelectQuestionTypeModelRequestMessage request);
		#endregion

		#region InitDeliveryExecutionQuestionSupplierModel
		/// <summary>
		/// Action to initialize DeliveryExecutionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitDeliveryExecutionQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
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
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		InitDeliveryExecutionQuestionSupplierModelResponseMessage InitDeliveryExecutionQuestionSupplierModel(InitDeliveryExecutionQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleNumberQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleNumberQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleNumberQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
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
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleNumberQuestionBuyerModelResponseMessage InitSingleNumberQuestionBuyerModel(InitSingleNumberQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleLogicalQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleLogicalQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleLogicalQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitSingleLogicalQuestionSupplierModelResponseMessage InitSingleLogicalQuestionSupplierModel(InitSingleLogicalQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleLogicalQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleLogicalQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleLogicalQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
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
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[OperationContract]
		InitSingleLogicalQuestionBuyerModelResponseMessage InitSingleLogicalQuestionBuyerModel(InitSingleLogicalQuestionBuyerModelRequestMessage request);
		#endregion

		#region DailyDigestNotificationWorker
		/// <summary>
		/// Action to run worker's daily digest
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>DailyDigestNotificationWorkerResponseMessage</returns> 
		[OperationContract]
		DailyDigestNotificationWorkerResponseMessage DailyDigestNotificationWorker(DailyDigestNotificationWorkerRequestMessage request);
		#endregion

		#region InitReplyNotesQuestionSupplierModel
		/// <summary>
		/// Action to initialize ReplyNotesQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitReplyNotesQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		InitReplyNotesQuestionSupplierModelResponseMessage InitReplyNotesQuestionSupplierModel(InitReplyNotesQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidValueByBidderQuestionSupplierModel
		/// <summary>
		/// Action to initialize BidValueByBidderQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidValueByBidderQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitBidValueByBidderQuestionSupplierModelResponseMessage InitBidValueByBidderQuestionSupplierModel(InitBidValueByBidderQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitCompanySearchViewFullModel
		/// <summary>
		/// Action to initialize CompanySearchViewFullModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitCompanySearchViewFullModelResponseMessage</returns> 
		[OperationContract]
		InitCompanySearchViewFullModelResponseMessage InitCompanySearchViewFullModel (InitCompanySearchViewFullModelRequestMessage request);
		#endregion

		#region InitPaymentTermQuestionSupplierModel
		/// <summary>
		/// Action to initialize PaymentTermQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitPaymentTermQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitPaymentTermQuestionSupplierModelResponseMessage InitPaymentTermQuestionSupplierModel(InitPaymentTermQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidValueByBidderQuestionBuyerModel
		/// <summary>
		/// Action to initialize BidValueByBidderQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidValueByBidderQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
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
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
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
		InitBidValueByBidderQuestionBuyerModelResponseMessage InitBidValueByBidderQuestionBuyerModel(InitBidValueByBidderQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleOpenQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleOpenQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleOpenQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleOpenQuestionSupplierModelResponseMessage InitSingleOpenQuestionSupplierModel(InitSingleOpenQuestionSupplierModelRequestMessage request);
		#endregion

		#region MarkRequestLotsImportFailed
		/// <summary>
		/// Action to mark Request Lots Import as Failed
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>MarkRequestLotsImportFailedResponseMessage</returns> 
		[OperationContract]
		MarkRequestLotsImportFailedResponseMessage MarkRequestLotsImportFailed (MarkRequestLotsImportFailedRequestMessage request);
		#endregion

		#region InitPaymentModeQuestionBuyerModel
		/// <summary>
		/// Action to initialize PaymentModeQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitPaymentModeQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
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
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		InitPaymentModeQuestionBuyerModelResponseMessage InitPaymentModeQuestionBuyerModel(InitPaymentModeQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitPaymentTermQuestionBuyerModel
		/// <summary>
		/// Action to initialize PaymentTermQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitPaymentTermQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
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
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitPaymentTermQuestionBuyerModelResponseMessage InitPaymentTermQuestionBuyerModel(InitPaymentTermQuestionBuyerModelRequestMessage request);
		#endregion

		#region StartRequestLotsImport
		/// <summary>
		/// Action to start Request Lots Import
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>StartRequestLotsImportResponseMessage</returns> 
		[OperationContract]
		StartRequestLotsImportResponseMessage StartRequestLotsImport (StartRequestLotsImportRequestMessage request);
		#endregion

		#region InitSingleUrlQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleUrlQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleUrlQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[OperationContract]
		InitSingleUrlQuestionBuyerModelResponseMessage InitSingleUrlQuestionBuyerModel(InitSingleUrlQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitDocumentRedirectModel
		/// <summary>
		/// Action to initialize DocumentRedirectModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitDocumentRedirectModelResponseMessage</returns> 
		[OperationContract]
		InitDocumentRedirectModelResponseMessage InitDocumentRedirectModel(InitDocumentRedirectModelRequestMessage request);
		#endregion

		#region InitSinglePriceQuestionBuyerModel
		/// <summary>
		/// Action to initialize SinglePriceQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSinglePriceQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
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
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitSinglePriceQuestionBuyerModelResponseMessage InitSinglePriceQuestionBuyerModel(InitSinglePriceQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitReplyNotesQuestionBuyerModel
		/// <summary>
		/// Action to initialize ReplyNotesQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitReplyNotesQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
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
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitReplyNotesQuestionBuyerModelResponseMessage InitReplyNotesQuestionBuyerModel(InitReplyNotesQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitBidderIdentificationQuestionSupplierModel
		/// <summary>
		/// Action to initialize BidderIdentificationQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidderIdentificationQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitBidderIdentificationQuestionSupplierModelResponseMessage InitBidderIdentificationQuestionSupplierModel(InitBidderIdentificationQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitMatrixChoiceQuestionSupplierModel
		/// <summary>
		/// Action to initialize MatrixChoiceQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitMatrixChoiceQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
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
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitMatrixChoiceQuestionSupplierModelResponseMessage InitMatrixChoiceQuestionSupplierModel(InitMatrixChoiceQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleUrlQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleUrlQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleUrlQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(SingleNumberQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(MultipleChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAddressQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateTimeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleDateQuestionDataContract))]
		[ServiceKnownType(typeof(SingleOpenQuestionDataContract))]
		[ServiceKnownType(typeof(SinglePriceQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(SingleEmailQuestionDataContract))]
		[ServiceKnownType(typeof(SingleUrlQuestionDataContract))]
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		InitSingleUrlQuestionSupplierModelResponseMessage InitSingleUrlQuestionSupplierModel(InitSingleUrlQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidCodeQuestionSupplierModel
		/// <summary>
		/// Action to initialize BidCodeQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidCodeQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitBidCodeQuestionSupplierModelResponseMessage InitBidCodeQuestionSupplierModel(InitBidCodeQuestionSupplierModelRequestMessage request);
		#endregion

		#region GetPriceListsBestCase
		/// <summary>
		/// Action to get Price Lists Best Case
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>GetPriceListsBestCaseResponseMessage</returns> 
		[OperationContract]
		GetPriceListsBestCaseResponseMessage GetPriceListsBestCase(GetPriceListsBestCaseRequestMessage request);
		#endregion

		#region InitMultipleChoiceQuestionSupplierEditModel
		/// <summary>
		/// Action to initialize MultipleChoiceQuestionSupplierEditModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitMultipleChoiceQuestionSupplierEditModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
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
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[OperationContract]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		InitMultipleChoiceQuestionSupplierEditModelResponseMessage InitMultipleChoiceQuestionSupplierEditModel(InitMultipleChoiceQuestionSupplierEditModelRequestMessage request);
		#endregion

		#region ExecuteDocumentAction
		/// <summary>
		/// Action to Execute Document Action
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>ExecuteDocumentActionResponseMessage</returns> 
		[OperationContract]
		ExecuteDocumentActionResponseMessage ExecuteDocumentAction(ExecuteDocumentActionRequestMessage request);
		#endregion

		#region InitBidTermQuestionBuyerModel
		/// <summary>
		/// Action to initialize BidTermQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidTermQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitBidTermQuestionBuyerModelResponseMessage InitBidTermQuestionBuyerModel(InitBidTermQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitMatrixChoiceQuestionBuyerModel
		/// <summary>
		/// Action to initialize MatrixChoiceQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitMatrixChoiceQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitMatrixChoiceQuestionBuyerModelResponseMessage InitMatrixChoiceQuestionBuyerModel(InitMatrixChoiceQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleTimeDurationQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleTimeDurationQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleTimeDurationQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleTimeDurationQuestionBuyerModelResponseMessage InitSingleTimeDurationQuestionBuyerModel(InitSingleTimeDurationQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleTimeDurationQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleTimeDurationQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleTimeDurationQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleTimeDurationQuestionSupplierModelResponseMessage InitSingleTimeDurationQuestionSupplierModel(InitSingleTimeDurationQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleDateTimeQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleDateTimeQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleDateTimeQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[OperationContract]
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
		InitSingleDateTimeQuestionBuyerModelResponseMessage InitSingleDateTimeQuestionBuyerModel(InitSingleDateTimeQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleAttachmentQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleAttachmentQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleAttachmentQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitSingleAttachmentQuestionBuyerModelResponseMessage InitSingleAttachmentQuestionBuyerModel(InitSingleAttachmentQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleNumberQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleNumberQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleNumberQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(MatrixChoiceQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(SingleTimeDurationQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(SingleAttachmentQuestionDataContract))]
		[ServiceKnownType(typeof(AcknowledgeQuestionDataContract))]
		[ServiceKnownType(typeof(BidCodeQuestionDataContract))]
		[ServiceKnownType(typeof(BidderIdentificationQuestionDataContract))]
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitSingleNumberQuestionSupplierModelResponseMessage InitSingleNumberQuestionSupplierModel(InitSingleNumberQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitSingleOpenQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleOpenQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleOpenQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleOpenQuestionBuyerModelResponseMessage InitSingleOpenQuestionBuyerModel(InitSingleOpenQuestionBuyerModelRequestMessage request);
		#endregion

		#region ImportRequestLotsFromFile
		/// <summary>
		/// Action to import Request Lots From File
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>ImportRequestLotsFromFileResponseMessage</returns> 
		[OperationContract]
		ImportRequestLotsFromFileResponseMessage ImportRequestLotsFromFile (ImportRequestLotsFromFileRequestMessage request);
		#endregion

		#region GetPriceListIsMandatory
		/// <summary>
		/// Action to get Price List Is Mandatory
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>GetPriceListIsMandatoryResponseMessage</returns> 
		[OperationContract]
		GetPriceListIsMandatoryResponseMessage GetPriceListIsMandatory(GetPriceListIsMandatoryRequestMessage request);
		#endregion

		#region BaseDigestNotificationWorker
		/// <summary>
		/// Action to run worker's base digest
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>BaseDigestNotificationWorkerResponseMessage</returns> 
		[OperationContract]
		BaseDigestNotificationWorkerResponseMessage BaseDigestNotificationWorker(BaseDigestNotificationWorkerRequestMessage request);
		#endregion

		#region InitPriceListQuestionBuyerModel
		/// <summary>
		/// Action to initialize PriceListQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitPriceListQuestionBuyerModelResponseMessage</returns> 
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitPriceListQuestionBuyerModelResponseMessage InitPriceListQuestionBuyerModel(InitPriceListQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitBidTermQuestionSupplierModel
		/// <summary>
		/// Action to initialize BidTermQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidTermQuestionSupplierModelResponseMessage</returns> 
		[ServiceKnownType(typeof(SingleLogicalQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[OperationContract]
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
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		InitBidTermQuestionSupplierModelResponseMessage InitBidTermQuestionSupplierModel(InitBidTermQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitBidValueQuestionSupplierModel
		/// <summary>
		/// Action to initialize BidValueQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitBidValueQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		InitBidValueQuestionSupplierModelResponseMessage InitBidValueQuestionSupplierModel(InitBidValueQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitMultipleChoiceQuestionBuyerEditModel
		/// <summary>
		/// Action to initialize MultipleChoiceQuestionBuyerEditModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitMultipleChoiceQuestionBuyerEditModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitMultipleChoiceQuestionBuyerEditModelResponseMessage InitMultipleChoiceQuestionBuyerEditModel(InitMultipleChoiceQuestionBuyerEditModelRequestMessage request);
		#endregion

		#region InitSingleAddressQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleAddressQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleAddressQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleAddressQuestionSupplierModelResponseMessage InitSingleAddressQuestionSupplierModel(InitSingleAddressQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitDeliveryConditionsQuestionBuyerModel
		/// <summary>
		/// Action to initialize DeliveryConditionsQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitDeliveryConditionsQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitDeliveryConditionsQuestionBuyerModelResponseMessage InitDeliveryConditionsQuestionBuyerModel(InitDeliveryConditionsQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleDateQuestionBuyerModel
		/// <summary>
		/// Action to initialize SingleDateQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleDateQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleDateQuestionBuyerModelResponseMessage InitSingleDateQuestionBuyerModel(InitSingleDateQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitSingleAttachmentQuestionSupplierModel
		/// <summary>
		/// Action to initialize SingleAttachmentQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitSingleAttachmentQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitSingleAttachmentQuestionSupplierModelResponseMessage InitSingleAttachmentQuestionSupplierModel(InitSingleAttachmentQuestionSupplierModelRequestMessage request);
		#endregion

		#region InitAcknowledgeQuestionBuyerModel
		/// <summary>
		/// Action to initialize AcknowledgeQuestionBuyerModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitAcknowledgeQuestionBuyerModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitAcknowledgeQuestionBuyerModelResponseMessage InitAcknowledgeQuestionBuyerModel(InitAcknowledgeQuestionBuyerModelRequestMessage request);
		#endregion

		#region InitPaymentModeQuestionSupplierModel
		/// <summary>
		/// Action to initialize PaymentModeQuestionSupplierModel
		/// </summary>
		/// <param name="request">The request message object</param>
		/// <returns>InitPaymentModeQuestionSupplierModelResponseMessage</returns> 
		[OperationContract]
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
		[ServiceKnownType(typeof(BidTermQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueByBidderQuestionDataContract))]
		[ServiceKnownType(typeof(BidValueQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryConditionsQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentModeQuestionDataContract))]
		[ServiceKnownType(typeof(PaymentTermQuestionDataContract))]
		[ServiceKnownType(typeof(PriceListQuestionDataContract))]
		[ServiceKnownType(typeof(ReplyNotesQuestionDataContract))]
		[ServiceKnownType(typeof(DeliveryExecutionQuestionDataContract))]
		InitPaymentModeQuestionSupplierModelResponseMessage InitPaymentModeQuestionSupplierModel(InitPaymentModeQuestionSupplierModelRequestMessage request);
		#endregion

		#region CheckIfImportLotsHasEnded
		/// <summary>
		/// Without OperationContract this method would remain on the C# interface but would not be
		/// exposed by the service. Like the other lot-import and worker operations, it lists no
		/// ServiceKnownType, so its messages serialize only with their declared types. If a derived
		/// type must travel in CheckIfImportLotsHasEndedRequestMessage or its response, it needs a
		/// ServiceKnownType entry like those on the question-model operations.
		/// </summary>
		[OperationContract]
		CheckIfImportLotsHasEndedResponseMessage CheckIfImportLotsHasEnded (CheckIfImportLotsHasEndedRequestMessage request);
		#endregion

	}
}
