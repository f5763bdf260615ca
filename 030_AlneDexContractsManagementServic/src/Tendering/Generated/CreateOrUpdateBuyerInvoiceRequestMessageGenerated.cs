using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Or Update Buyer Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerInvoiceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// The property named SupplierInvoice is typed as the general invoice contract that the
		/// other messages here also use.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _supplierInvoice;
		/// <summary>
		/// Names the procurement contract by identifier only. Nothing here checks that it exists.
		/// </summary>
		private string _procurementContractUniqueIdentifier;
		/// <summary>
		/// Unknown incoming elements land here rather than in the body fields.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateBuyerInvoiceRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateBuyerInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateBuyerInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// Null if the caller sent no invoice. This type does not require one.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract SupplierInvoice
		{
			get
			{
				return this._supplierInvoice;
			}
			set
			{
				this._supplierInvoice = value;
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
		/// <summary>
		/// Stores the reference only, with no copy made.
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
	/// DTO request data contract class for Create Or Update Buyer Invoice
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerInvoiceRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateBuyerInvoiceRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateBuyerInvoiceRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateBuyerInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateBuyerInvoiceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
