/*
 * Carries the inputs of a create-or-update-supplier-invoice call as a WCF message contract. The
 * body holds a buyer-side ContractInvoiceDataContract, the procurement contract's unique
 * identifier, the supplier's company code and an optional IsFromAmortizationPlan flag, all stored
 * exactly as set. As with the other requests, outside code can create this class or the derived
 * CreateOrUpdateSupplierInvoiceRequestMessage only by passing an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Or Update Supplier Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSupplierInvoiceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// The invoice object travels as given. This type runs no null check, and no consistency
		/// check between the invoice and the identifier strings.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _buyerInvoice;
		/// <summary>
		/// The identifier and company code are free strings with no format or emptiness check, so
		/// both null and empty values reach the receiver.
		/// </summary>
		private string _procurementContractUniqueIdentifier;
		private string _supplierCompanyCode;
		/// <summary>
		/// The flag is Nullable, so null (flag not given) is a third state beside true and false.
		/// GetValueOrDefault() maps null to false when two states are enough.
		/// </summary>
		private System.Nullable<bool> _isFromAmortizationPlan;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateSupplierInvoiceRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateSupplierInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateSupplierInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract BuyerInvoice
		{
			get
			{
				return this._buyerInvoice;
			}
			set
			{
				this._buyerInvoice = value;
			}
		}
		[MessageBodyMember()]
		public string ProcurementContractUniqueIdentifier
		{
			get
			{
				return this._procurementContractUniqueIdentifier;
			}
			set
			{
				this._procurementContractUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string SupplierCompanyCode
		{
			get
			{
				return this._supplierCompanyCode;
			}
			set
			{
				this._supplierCompanyCode = value;
			}
		}
		/// <summary>
		/// Like every body part here, it has no Order. Its position in the body is therefore set by
		/// WCF's alphabetical ordering of the names, not by where it is declared.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<bool> IsFromAmortizationPlan
		{
			get
			{
				return this._isFromAmortizationPlan;
			}
			set
			{
				this._isFromAmortizationPlan = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO request data contract class for Create Or Update Supplier Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSupplierInvoiceRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateSupplierInvoiceRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateSupplierInvoiceRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateSupplierInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateSupplierInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
