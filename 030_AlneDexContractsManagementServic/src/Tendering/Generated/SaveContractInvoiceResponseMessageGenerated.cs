/*
 * Defines the reply to the invoice save as a WCF message contract with six body members. They are
 * a step in DorviFen with its redirect flag, an error message and code, a success flag, and the
 * updated invoice. None of the setters checks or links these values. For example, Success and
 * ErrorMessage can both be set in one reply, so each must be read on its own.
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
	public partial class SaveContractInvoiceResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// The step to move to. Read it together with NeedsRedirectToDorviFen, which defaults to
		/// false when unset.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

		/// <summary>
		/// Defaults to false, so DorviFen is ignored unless the service sets this flag.
		/// </summary>
		private bool _needsRedirectToDorviFen;

		/// <summary>
		/// The message and the code are separate strings, so setting one leaves the other null.
		/// </summary>
		private string _errorMessage;

		private string _errorMessageCode;

		/// <summary>
		/// A plain bool, so the reply reads as a failure unless the service sets it.
		/// </summary>
		private bool _success;

		/// <summary>
		/// Same type as the request's ContractInvoice. It is null unless the service returns the
		/// updated invoice.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _updatedContractInvoice;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Each body member takes its property name as its element name, so renaming any of the six
		/// changes the wire contract.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			get
			{
				return _dorviFen;
			}
			set
			{
				_dorviFen = value;
			}
		}

		[MessageBodyMember()]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
				return _needsRedirectToDorviFen;
			}
			set
			{
				_needsRedirectToDorviFen = value;
			}
		}

		[MessageBodyMember()]
		public string ErrorMessage
		{
			get
			{
				return _errorMessage;
			}
			set
			{
				_errorMessage = value;
			}
		}

		/// <summary>
		/// A string code carried beside ErrorMessage. Nothing here checks that the two agree.
		/// </summary>
		[MessageBodyMember()]
		public string ErrorMessageCode
		{
			get
			{
				return _errorMessageCode;
			}
			set
			{
				_errorMessageCode = value;
			}
		}

		[MessageBodyMember()]
		public bool Success
		{
			get
			{
				return _success;
			}
			set
			{
				_success = value;
			}
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract UpdatedContractInvoice
		{
			get
			{
				return _updatedContractInvoice;
			}
			set
			{
				_updatedContractInvoice = value;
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
