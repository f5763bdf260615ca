/*
 * Defines the request to save a contract-execution fiduciary as a WCF message contract with eight
 * body members. They are the financial settings, the fiduciary document, and six strings: the
 * supplier and buyer companies, the contract identifier and reference, a language and a subject.
 * Every accessor is a plain get/set with no checks, so any member can go out null. The reply
 * returns a FinancialSettingsDataContract of the same type.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.PublicProcurementProcedureSettings;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.Services.Marketplace.Contracts.LogEntries;
	using Fenlalio.CommonLibrary.Services.Contracts.ApplicationRoles;
	using Fenlalio.CommonLibrary.Services.Contracts.Items;
	using Fenlalio.CommonLibrary.Services.Contracts.Inbox;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Community.Contracts.Suppliers;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.Services.Contracts.Users;
	using AlneDex.Services.Marketplace.Contracts.Tendering.ReportsFilters;
	using System.Xml.Serialization;
	
	
	[MessageContract()]
	public partial class SaveContractExecutionFiduciaryRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Same FinancialSettingsDataContract type that the reply returns in its own
		/// FinancialSettings member.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract _financialSettings;

		/// <summary>
		/// Null unless the caller attaches a document.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _fiduciaryDocument;

		/// <summary>
		/// The supplier company is sent as a plain string, not as a company object.
		/// </summary>
		private string _supplierCompany;

		/// <summary>
		/// Like SupplierCompany, a plain string with no link to any company type.
		/// </summary>
		private string _buyerCompany;

		/// <summary>
		/// The identifier and the reference are two separate strings, and nothing here keeps them
		/// consistent.
		/// </summary>
		private string _contractUniqueIdentifier;

		private string _contractReference;

		/// <summary>
		/// A free-form string. No format or allowed value is enforced here.
		/// </summary>
		private string _language;

		/// <summary>
		/// A free-form string, null when unset.
		/// </summary>
		private string _subject;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected and empty, so only derived types can create a request without caller data.
		/// </summary>
		protected SaveContractExecutionFiduciaryRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Forwards the caller to the base and leaves all eight body members null.
		/// </summary>
		public SaveContractExecutionFiduciaryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info to the base and leaves all eight body members null.
		/// </summary>
		public SaveContractExecutionFiduciaryRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// Each of the eight body members takes its property name as its element name, so renaming
		/// a property changes the wire contract.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialSettingsDataContract FinancialSettings
		{
			get
			{
				return _financialSettings;
			}
			set
			{
				_financialSettings = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract FiduciaryDocument
		{
			get
			{
				return _fiduciaryDocument;
			}
			set
			{
				_fiduciaryDocument = value;
			}
		}

		/// <summary>
		/// The setter accepts any string, including null or empty.
		/// </summary>
		[MessageBodyMember()]
		public string SupplierCompany
		{
			get
			{
				return _supplierCompany;
			}
			set
			{
				_supplierCompany = value;
			}
		}

		[MessageBodyMember()]
		public string BuyerCompany
		{
			get
			{
				return _buyerCompany;
			}
			set
			{
				_buyerCompany = value;
			}
		}

		[MessageBodyMember()]
		public string ContractUniqueIdentifier
		{
			get
			{
				return _contractUniqueIdentifier;
			}
			set
			{
				_contractUniqueIdentifier = value;
			}
		}

		[MessageBodyMember()]
		public string ContractReference
		{
			get
			{
				return _contractReference;
			}
			set
			{
				_contractReference = value;
			}
		}

		[MessageBodyMember()]
		public string Language
		{
			get
			{
				return _language;
			}
			set
			{
				_language = value;
			}
		}

		[MessageBodyMember()]
		public string Subject
		{
			get
			{
				return _subject;
			}
			set
			{
				_subject = value;
			}
		}

		/// <summary>
		/// IExtensibleDataObject holder. It is not a body member.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}
	}
}
