/*
 * WCF message contract for the type-validation catalog revision reply. The saved catalog and error
 * text are inherited, and a public parameterless constructor is provided.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureTypeValidationCatalogRevisionResponseMessage : Generated.CreateProcedureTypeValidationCatalogRevisionResponseMessageGenerated
	{

	
		public CreateProcedureTypeValidationCatalogRevisionResponseMessage() : base()
		{
		}

	}
}
