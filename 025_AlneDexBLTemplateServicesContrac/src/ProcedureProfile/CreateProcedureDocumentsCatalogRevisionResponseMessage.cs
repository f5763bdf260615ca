/*
 * WCF message contract for the documents catalog revision reply. All body members are inherited,
 * and the public parameterless constructor lets the service create it empty.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureDocumentsCatalogRevisionResponseMessage : Generated.CreateProcedureDocumentsCatalogRevisionResponseMessageGenerated
	{

	
		public CreateProcedureDocumentsCatalogRevisionResponseMessage() : base()
		{
		}

	}
}
