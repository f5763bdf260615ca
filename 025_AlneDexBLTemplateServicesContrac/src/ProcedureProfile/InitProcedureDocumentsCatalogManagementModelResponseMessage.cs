/*
 * Concrete reply type for the documents catalog management model. It adds no members, so its
 * message body is exactly the generated base's, and any member added here joins the inherited body
 * members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	[MessageContract]
	public class InitProcedureDocumentsCatalogManagementModelResponseMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureDocumentsCatalogManagementModelResponseMessageGenerated
	{
	}
}
