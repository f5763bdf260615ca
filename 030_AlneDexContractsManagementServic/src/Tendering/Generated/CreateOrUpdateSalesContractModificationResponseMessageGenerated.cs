/*
 * Carries the result of a create-or-update-sales-contract-modification call as a WCF message
 * contract. The body holds the resulting SalesContractModificationDataContract, a Success flag and
 * five strings: supplier company code, contract reference, market, procedure reference and sales
 * contract identifier. Each is a body part kept as assigned. The derived
 * CreateOrUpdateSalesContractModificationResponseMessage adds only a public parameterless
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Or Update Sales Contract Modification
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSalesContractModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract _salesContractModification;
		/// <summary>
		/// Success is a plain bool and starts false, so it has to be set to true explicitly. The
		/// modification object and the strings stay null unless assigned.
		/// </summary>
		private bool _success;
		private string _supplierCompanyCode;
		private string _contractReference;
		private string _market;
		private string _procedureReference;
		private string _salesContractUniqueIdentifier;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Success and the modification object are independent members with nothing tying them
		/// together. A response can report false with a non-null modification, or true with a null
		/// one.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractModificationDataContract SalesContractModification
		{
			get
			{
				return this._salesContractModification;
			}
			set
			{
				this._salesContractModification = value;
			}
		}
		[MessageBodyMember()]
		public bool Success
		{
			get
			{
				return this._success;
			}
			set
			{
				this._success = value;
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
		[MessageBodyMember()]
		public string ContractReference
		{
			get
			{
				return this._contractReference;
			}
			set
			{
				this._contractReference = value;
			}
		}
		[MessageBodyMember()]
		public string Market
		{
			get
			{
				return this._market;
			}
			set
			{
				this._market = value;
			}
		}
		[MessageBodyMember()]
		public string ProcedureReference
		{
			get
			{
				return this._procedureReference;
			}
			set
			{
				this._procedureReference = value;
			}
		}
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
		/// <summary>
		/// This property stores and returns the extension object unchanged. It is not a body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// This constructor is parameterless so the service can create an empty response and set
		/// the members it knows.
		/// </summary>
		public CreateOrUpdateSalesContractModificationResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Or Update Sales Contract Modification
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateSalesContractModificationResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateSalesContractModificationResponseMessageGenerated
    {
		public CreateOrUpdateSalesContractModificationResponseMessage() : base()
		{
		}
	}
}
