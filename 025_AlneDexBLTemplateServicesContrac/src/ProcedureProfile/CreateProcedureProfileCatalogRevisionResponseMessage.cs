/*
 * WCF message contract for the profile catalog revision reply, inheriting every body member and
 * offering a public empty constructor for the service to fill.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureProfileCatalogRevisionResponseMessage : Generated.CreateProcedureProfileCatalogRevisionResponseMessageGenerated
	{

	
		public CreateProcedureProfileCatalogRevisionResponseMessage() : base()
		{
		}

	}
}
