namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class ChangeProcedureTypeValidationCatalogStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ChangeProcedureTypeValidationCatalogStateResponseMessageGenerated {
        
    }
}
