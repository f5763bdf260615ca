/*
 * Concrete reply type for the admin team management model. It declares nothing of its own, so
 * every body member, including ProcedureProfileCatalogs, comes from the generated base. Members
 * added here would join them in the same message.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	[MessageContract]
	public class InitProcedureProfileAdminTeamManagementModelResponseMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileAdminTeamManagementModelResponseMessageGenerated
	{
	}
}
