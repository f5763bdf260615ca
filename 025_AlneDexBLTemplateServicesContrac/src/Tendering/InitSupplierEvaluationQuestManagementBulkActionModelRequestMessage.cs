/*
 * Gives the bulk-action request its name in the Tendering namespace by deriving from the generated
 * class, which holds all the members. This class only forwards its three constructors to the base,
 * so any member added here lives apart from the generated file.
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
	/// IsWrapped = false is restated here to match the base, so the body stays unwrapped for this
	/// derived type.
	/// </summary>
	[MessageContract(IsWrapped = false)]
	public class InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage :
		InitSupplierEvaluationQuestManagementBulkActionModelRequestMessageGenerated
	{
		/// <summary>
		/// Protected and empty, so it implicitly calls the generated protected parameterless
		/// constructor.
		/// </summary>
		protected InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage()
		{

		}

		public InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitSupplierEvaluationQuestManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
