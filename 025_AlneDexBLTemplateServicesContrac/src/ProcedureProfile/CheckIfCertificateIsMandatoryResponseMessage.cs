namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class CheckIfCertificateIsMandatoryResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.CheckIfCertificateIsMandatoryResponseMessageGenerated {
        
    }
}
