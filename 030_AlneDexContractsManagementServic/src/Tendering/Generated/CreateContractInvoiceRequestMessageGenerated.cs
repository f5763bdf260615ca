/*
 * Carries the inputs of a create-contract-invoice call as a WCF message contract: a sales contract
 * identifier, a procurement contract, an amortization plan, a cession company code and two
 * optional flags, each exposed as a body part. CreateContractInvoiceRequestMessageGenerated stores
 * the values and passes construction to RequestMessageDataContract. The derived
 * CreateContractInvoiceRequestMessage only re-exposes the three constructors. Both parameterless
 * constructors are protected, so outside callers must create the message with an IRequestCaller or
 * a RequestMessageInfo. No property validates or converts what it is given.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Contract Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateContractInvoiceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// These backing fields hold whatever the setters receive, null included. Nothing in this
		/// type requires any of them to be set before the message is sent.
		/// </summary>
		private string _salesContractUniqueIdentifier;
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _procurementContract;
		private AlneDex.Services.Marketplace.Contracts.Tendering.AmortizationPlanDataContract _amortizationPlan;
		/// <summary>
		/// The Nullable flags have three states: null when not supplied, true and false. Reading
		/// .Value on a null flag throws InvalidOperationException, so consumers should use HasValue
		/// or GetValueOrDefault().
		/// </summary>
		private System.Nullable<bool> _isToPersist;
		private string _targetCompanyCodeCession;
		private System.Nullable<bool> _dontSendSupplier;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateContractInvoiceRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// No Name is given, so the body element is named after the property. Renaming a property
		/// therefore changes the wire contract that sender and receiver must share.
		/// </summary>
		[MessageBodyMember()]
		public string SalesContractUniqueIdentifier
		{
			get
			{
				return this._salesContractUniqueIdentifier;
			}
			set
			{
				this._salesContractUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract ProcurementContract
		{
			get
			{
				return this._procurementContract;
			}
			set
			{
				this._procurementContract = value;
			}
		}
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.AmortizationPlanDataContract AmortizationPlan
		{
			get
			{
				return this._amortizationPlan;
			}
			set
			{
				this._amortizationPlan = value;
			}
		}
		[MessageBodyMember()]
		public System.Nullable<bool> IsToPersist
		{
			get
			{
				return this._isToPersist;
			}
			set
			{
				this._isToPersist = value;
			}
		}
		[MessageBodyMember()]
		public string TargetCompanyCodeCession
		{
			get
			{
				return this._targetCompanyCodeCession;
			}
			set
			{
				this._targetCompanyCodeCession = value;
			}
		}
		[MessageBodyMember()]
		public System.Nullable<bool> DontSendSupplier
		{
			get
			{
				return this._dontSendSupplier;
			}
			set
			{
				this._dontSendSupplier = value;
			}
		}
		/// <summary>
		/// NonSerialized keeps formatter-based serialization from writing this field. It also has
		/// no MessageBodyMember attribute, so it is never one of the message body parts.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// This property satisfies IExtensibleDataObject. The getter and setter pass the stored
		/// object through unchanged, and it stays null until something assigns it.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO request data contract class for Create Contract Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateContractInvoiceRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateContractInvoiceRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateContractInvoiceRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateContractInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateContractInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
