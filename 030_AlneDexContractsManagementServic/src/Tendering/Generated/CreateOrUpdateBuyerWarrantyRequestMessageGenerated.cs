using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Or Update Buyer Warranty
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerWarrantyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// The warranty object is carried together with the identifier of the procurement contract
		/// it belongs to.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _supplierWarranty;
		private string _procurementContractUniqueIdentifier;
		/// <summary>
		/// Unknown incoming elements are kept here for IExtensibleDataObject.
		/// </summary>
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateBuyerWarrantyRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateBuyerWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateBuyerWarrantyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// May be null. This type enforces no required fields.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract SupplierWarranty
		{
			get
			{
				return this._supplierWarranty;
			}
			set
			{
				this._supplierWarranty = value;
			}
		}
		/// <summary>
		/// A plain string identifier, not checked against anything.
		/// </summary>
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
		/// Stores the reference as given.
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
	/// DTO request data contract class for Create Or Update Buyer Warranty
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerWarrantyRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateBuyerWarrantyRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateBuyerWarrantyRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateBuyerWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateBuyerWarrantyRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
