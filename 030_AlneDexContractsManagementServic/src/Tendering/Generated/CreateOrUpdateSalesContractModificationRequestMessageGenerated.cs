/*
 * Carries the inputs of a create-or-update-sales-contract-modification call as a WCF message
 * contract. The body holds a ProcurementContractModificationDataContract and two optional flags,
 * ModificationPublishedByBuyer and OriginatedInContractCession, all stored as given. Neither this
 * class nor the derived CreateOrUpdateSalesContractModificationRequestMessage has a public
 * parameterless constructor. A caller must therefore pass an IRequestCaller or a
 * RequestMessageInfo, which goes straight to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO Generated request data contract class for Create Or Update Sales Contract Modification
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSalesContractModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// The modification object is the payload, and nothing here checks it for null before the
		/// message is sent.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _procurementContractModification;
		/// <summary>
		/// Both flags are Nullable&lt;bool&gt; and so have three states. A sender that leaves one
		/// unset passes null, which differs from false, and reading .Value on a null flag throws
		/// InvalidOperationException.
		/// </summary>
		private System.Nullable<bool> _modificationPublishedByBuyer;
		private System.Nullable<bool> _originatedInContractCession;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
	
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateSalesContractModificationRequestMessageGenerated() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateSalesContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateSalesContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		/// <summary>
		/// No Name is set, so the body element names come from the property names. Renaming a
		/// property breaks the contract with existing clients.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ProcurementContractModification
		{
			get
			{
				return this._procurementContractModification;
			}
			set
			{
				this._procurementContractModification = value;
			}
		}
		/// <summary>
		/// The getter returns whatever was last assigned, including null. GetValueOrDefault()
		/// yields false for null when only two states are wanted.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<bool> ModificationPublishedByBuyer
		{
			get
			{
				return this._modificationPublishedByBuyer;
			}
			set
			{
				this._modificationPublishedByBuyer = value;
			}
		}
		[MessageBodyMember()]
		public System.Nullable<bool> OriginatedInContractCession
		{
			get
			{
				return this._originatedInContractCession;
			}
			set
			{
				this._originatedInContractCession = value;
			}
		}
		/// <summary>
		/// This IExtensibleDataObject member is backed by the NonSerialized field. It has no
		/// MessageBodyMember attribute, so it is not one of the body parts.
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
	/// DTO request data contract class for Create Or Update Sales Contract Modification
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSalesContractModificationRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateSalesContractModificationRequestMessageGenerated
    {
		/// <summary>
		/// Constructor
		/// </summary>
		protected CreateOrUpdateSalesContractModificationRequestMessage() : base() 
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqCaller" type="Fenlalio.CommonLibrary.SOA.IRequestCaller"/>
		/// </summary>
		public CreateOrUpdateSalesContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		/// <summary>
		/// Constructor
		/// <param name="reqInfo" type="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>
		/// </summary>
		public CreateOrUpdateSalesContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
