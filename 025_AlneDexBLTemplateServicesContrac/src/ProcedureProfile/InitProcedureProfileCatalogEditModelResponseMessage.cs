/*
 * Concrete reply type for the catalog edit model. It declares no members, so the current catalog,
 * revision types and available versions all come from the generated base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	[MessageContract]
	public class InitProcedureProfileCatalogEditModelResponseMessage: AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureProfileCatalogEditModelResponseMessageGenerated
	{
	}
}
