/*
 * Provides the concrete connectivity-test request type as an empty MessageContract class over the
 * generated base. It only restates the base constructors, so every field and accessor it has comes
 * from the generated type. Callers construct this type, and the generated type supplies its body.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
	using System.ServiceModel;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.PublicProcurementProcedureSettings;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using AlneDex.ContractsManagement.Services.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.LogEntries;
	using Fenlalio.CommonLibrary.Services.Contracts.ApplicationRoles;
	using Fenlalio.CommonLibrary.Services.Contracts.Items;
	using Fenlalio.CommonLibrary.Services.Contracts.Inbox;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Services.Community.Contracts.Suppliers;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.Services.Contracts.Users;
	using AlneDex.Services.Marketplace.Contracts.Tendering.ReportsFilters;
	using AlneDex.ContractsManagement.Services.Contracts.Tendering;
	
	
	[MessageContract()]
	public partial class PrimaveraConnectivityTestRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.PrimaveraConnectivityTestRequestMessageGenerated
	{
		/// <summary>
		/// C# does not inherit constructors, so each base constructor is restated here. This one
		/// stays protected, like the base one.
		/// </summary>
		protected PrimaveraConnectivityTestRequestMessage()
		{
		}

		/// <summary>
		/// Passes the caller to the generated base, which passes it on to
		/// RequestMessageDataContract.
		/// </summary>
		public PrimaveraConnectivityTestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		/// <summary>
		/// Passes the request info to the generated base and adds nothing.
		/// </summary>
		public PrimaveraConnectivityTestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
