/*
 * Defines the request to print a sales contract through a template as a WCF message contract. It
 * has two body members, the contract and the template id. Unlike the procurement print request, it
 * has no format or modification-view option. Instances are built through the IRequestCaller or
 * RequestMessageInfo constructors, which only forward to the base.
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
	public partial class PrintSalesContractTemplateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Typed as SalesContractDataContract, so this request cannot carry a
		/// ProcurementContractDataContract. Null until assigned.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _contractToPrint;

		/// <summary>
		/// A non-nullable long, so an unset template id is sent as 0.
		/// </summary>
		private long _pDocPrintTemplateId;

		/// <summary>
		/// NonSerialized keeps field-based serializers that honour this attribute from writing the
		/// holder.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected and empty, so only derived types can create a request without caller data.
		/// </summary>
		protected PrintSalesContractTemplateRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Forwards the caller to the base and leaves both body members at their defaults.
		/// </summary>
		public PrintSalesContractTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info to the base. Nothing else is set.
		/// </summary>
		public PrintSalesContractTemplateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}

		/// <summary>
		/// Named ContractToPrint on the wire, the same element name the procurement print request
		/// uses, though the type differs.
		/// </summary>
		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract ContractToPrint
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
