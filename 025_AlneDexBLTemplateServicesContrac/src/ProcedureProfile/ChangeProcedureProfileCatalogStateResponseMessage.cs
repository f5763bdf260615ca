namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class ChangeProcedureProfileCatalogStateResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ChangeProcedureProfileCatalogStateResponseMessageGenerated {
        
    }
}
