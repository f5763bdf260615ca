/*
 * Defines the reply to the procurement-contract print as a WCF message contract with five body
 * members. They are a file key, the generated document, the contract as printed, an error message
 * and a success flag. The accessors neither check nor link these values, so the reply holds
 * exactly what the service set. Unset reference members arrive as null and Success as false.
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
	public partial class PrintContractTemplateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// A string key kept apart from ContractDocument. Setting one does not fill the other.
		/// </summary>
		private string _contractFileKey;

		/// <summary>
		/// Null unless the service attaches a document.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _contractDocument;

		/// <summary>
		/// Same ProcurementContractDataContract type as the request's ContractToPrint.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _printedContract;

		/// <summary>
		/// Free text with no link to Success, so both can be set in one reply.
		/// </summary>
		private string _errorMessage;

		/// <summary>
		/// Defaults to false, so a reply that sets only ErrorMessage still reads as a failure.
		/// </summary>
		private bool _success;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Each body member takes its property name, so renaming any of these properties changes
		/// the wire contract.
		/// </summary>
		[MessageBodyMember()]
		public string ContractFileKey
		{
			get
			{
				return _contractFileKey;
			}
			set
			{
				_contractFileKey = value;
			}
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract ContractDocument
		{
			get
			{
				return _contractDocument;
			}
			set
			{
				_contractDocument = value;
			}
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract PrintedContract
		{
			get
			{
				return _printedContract;
			}
			set
			{
				_printedContract = value;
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
		/// Read this flag on its own, because ErrorMessage being null does not imply true here.
		/// </summary>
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
