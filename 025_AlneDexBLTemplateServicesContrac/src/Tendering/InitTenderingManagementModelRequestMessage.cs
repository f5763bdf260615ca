/*
 * Exposes the tendering-management request under the Tendering namespace. Both search-parameter
 * objects and the action name live in the generated base, and this class forwards its three
 * constructors to it.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExternalInterfacesServices.ERP;
using AlneDex.Services.Marketplace.Contracts.Contract;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.MarketplaceController;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Unwrapped like the base, so the three inherited members remain sibling elements of the SOAP
	/// body.
	/// </summary>
	[MessageContract(IsWrapped = false)]
	public class InitTenderingManagementModelRequestMessage :
		InitTenderingManagementModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected and empty, it chains implicitly to the protected generated constructor.
		/// </summary>
		protected InitTenderingManagementModelRequestMessage()
		{

		}

		public InitTenderingManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitTenderingManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
