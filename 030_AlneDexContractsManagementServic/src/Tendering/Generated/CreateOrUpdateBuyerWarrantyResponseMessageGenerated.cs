/*
 * Carries the result of a create-or-update-buyer-warranty call as a WCF message contract. The body
 * holds the resulting SupplierWarrantiesDataContract plus eight strings: award and contract
 * identifiers, contract and procedure references, supplier name, market, company code and PPI.
 * Every value is a body part, stored and returned as set, with no validation and no default other
 * than null. The derived CreateOrUpdateBuyerWarrantyResponseMessage adds only a public
 * parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	/// <summary>
    /// DTO response data contract class for Create Or Update Buyer Warranty
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerWarrantyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		private AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _createdWarranty;
		/// <summary>
		/// All the string fields start null. A service that fills only some of them sends the rest
		/// as null, so consumers should not assume any particular one is present.
		/// </summary>
		private string _awardUniqueIdentifier;
		private string _contractReference;
		private string _procedureReference;
		private string _supplierName;
		private string _market;
		private string _companyCode;
		private string _contractUniqueIdentifier;
		/// <summary>
		/// This field backs PPI. The element name on the wire comes from the property name, not
		/// from this field.
		/// </summary>
		private string _pPI;
		[NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// These attributes set no Order, so WCF lays out the body parts alphabetically rather than
		/// in declaration order. Adding or renaming a property can therefore shift the element
		/// order.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract CreatedWarranty
		{
			get
			{
				return this._createdWarranty;
			}
			set
			{
				this._createdWarranty = value;
			}
		}
		[MessageBodyMember()]
		public string AwardUniqueIdentifier
		{
			get
			{
				return this._awardUniqueIdentifier;
			}
			set
			{
				this._awardUniqueIdentifier = value;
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
		public string SupplierName
		{
			get
			{
				return this._supplierName;
			}
			set
			{
				this._supplierName = value;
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
		public string CompanyCode
		{
			get
			{
				return this._companyCode;
			}
			set
			{
				this._companyCode = value;
			}
		}
		[MessageBodyMember()]
		public string ContractUniqueIdentifier
		{
			get
			{
				return this._contractUniqueIdentifier;
			}
			set
			{
				this._contractUniqueIdentifier = value;
			}
		}
		[MessageBodyMember()]
		public string PPI
		{
			get
			{
				return this._pPI;
			}
			set
			{
				this._pPI = value;
			}
		}
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		/// <summary>
		/// This constructor is parameterless so the response can be filled in one property at a
		/// time.
		/// </summary>
		public CreateOrUpdateBuyerWarrantyResponseMessageGenerated()
		{
		}
	}
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
	/// <summary>
	/// DTO response data contract class for Create Or Update Buyer Warranty
	/// </summary>
    [MessageContract()]
    public partial class CreateOrUpdateBuyerWarrantyResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateOrUpdateBuyerWarrantyResponseMessageGenerated
    {
		public CreateOrUpdateBuyerWarrantyResponseMessage() : base()
		{
		}
	}
}
