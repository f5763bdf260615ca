/*
 * Defines the request to print a procurement contract through a template as a WCF message
 * contract. The caller supplies four body members: the contract, a template id, an optional output
 * format and an optional modification-view flag. Every accessor is a plain get/set, so nothing is
 * validated or defaulted here. Objects are built through the same IRequestCaller or
 * RequestMessageInfo constructors as the base.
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
	public partial class PrintContractTemplateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null unless the caller assigns a contract, because the property does not create one.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _contractToPrint;

		/// <summary>
		/// A long with no nullable wrapper, so an unset template id goes out as 0 rather than as
		/// absent.
		/// </summary>
		private long _pDocPrintTemplateId;

		/// <summary>
		/// Nullable, so leaving it unset sends null instead of the default value of
		/// DocumentFormatDataContract.
		/// </summary>
		private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> _documentFormat;

		/// <summary>
		/// Nullable bool with three states: true, false, or null when the caller makes no choice.
		/// </summary>
		private System.Nullable<bool> _modificationView;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected and empty, so only derived types can create a request without caller data.
		/// </summary>
		protected PrintContractTemplateRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Passes the caller to the base constructor. All body members start unset: null for the
		/// contract, format and flag, and 0 for the template id.
		/// </summary>
		public PrintContractTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Passes the request info to the base constructor and leaves every body member at its
		/// default.
		/// </summary>
		public PrintContractTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// The body member is named after the property because the attribute sets no Name.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract ContractToPrint
		{
			get
			{
				return _contractToPrint;
			}
			set
			{
				_contractToPrint = value;
			}
		}

		/// <summary>
		/// Named PDocPrintTemplateId on the wire, because the attribute gives no other name.
		/// </summary>
		[MessageBodyMember()]
		public long PDocPrintTemplateId
		{
			get
			{
				return _pDocPrintTemplateId;
			}
			set
			{
				_pDocPrintTemplateId = value;
			}
		}

		/// <summary>
		/// Null here means the caller chose no format.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DocumentFormatDataContract> DocumentFormat
		{
			get
			{
				return _documentFormat;
			}
			set
			{
				_documentFormat = value;
			}
		}

		/// <summary>
		/// Null here means the caller made no choice for the view.
		/// </summary>
		[MessageBodyMember()]
		public System.Nullable<bool> ModificationView
		{
			get
			{
				return _modificationView;
			}
			set
			{
				_modificationView = value;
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
