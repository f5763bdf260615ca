namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class BulkChangeProcedureProfileCatalogStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.BulkChangeProcedureProfileCatalogStateResponseMessageGenerated {
        
    }
}
