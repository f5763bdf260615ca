/*
 * Defines the request to save a contract invoice as a WCF message contract with three body
 * members: the invoice, the caller's current step and the NotGenerateInbox flag. All three are
 * plain get/set pairs with no checks. The reply pairs with this through UpdatedContractInvoice,
 * which has the same type as ContractInvoice.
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
	public partial class SaveContractInvoiceRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Same ContractInvoiceDataContract type the reply returns as UpdatedContractInvoice. Null
		/// until assigned.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _contractInvoice;

		/// <summary>
		/// The step the caller is on. The reply answers with a DorviFen of the same type.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

		/// <summary>
		/// A plain bool that is false whenever the caller does not set it.
		/// </summary>
		private bool _notGenerateInbox;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected and empty, so only derived types can create a request without caller data.
		/// </summary>
		protected SaveContractInvoiceRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Forwards the caller to the base. The invoice and step stay null and the flag stays
		/// false.
		/// </summary>
		public SaveContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info to the base and leaves the body members at their defaults.
		/// </summary>
		public SaveContractInvoiceRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract ContractInvoice
		{
			get
			{
				return _contractInvoice;
			}
			set
			{
				_contractInvoice = value;
			}
		}

		/// <summary>
		/// Null unless assigned. The property accepts any step without checking it.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get
			{
				return _currentStep;
			}
			set
			{
				_currentStep = value;
			}
		}

		/// <summary>
		/// The element name is the property name, so renaming NotGenerateInbox changes the wire
		/// contract.
		/// </summary>
		[MessageBodyMember()]
		public bool NotGenerateInbox
		{
			get
			{
				return _notGenerateInbox;
			}
			set
			{
				_notGenerateInbox = value;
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
