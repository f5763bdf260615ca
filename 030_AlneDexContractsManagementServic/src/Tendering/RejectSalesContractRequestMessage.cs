/*
 * Provides the concrete sales-contract rejection request as a MessageContract class over the
 * generated base. It only restates the constructors, because C# does not inherit them. The
 * identifier member comes from the generated type.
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
	public partial class RejectSalesContractRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.RejectSalesContractRequestMessageGenerated
	{
		/// <summary>
		/// Protected like the base one, so outside code cannot create a request without caller
		/// data.
		/// </summary>
		protected RejectSalesContractRequestMessage()
		{
		}
		/// <summary>
		/// Forwards the caller through the generated base to RequestMessageDataContract.
		/// </summary>
		public RejectSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Forwards the request info through the generated base and leaves the identifier null.
		/// </summary>
		public RejectSalesContractRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
