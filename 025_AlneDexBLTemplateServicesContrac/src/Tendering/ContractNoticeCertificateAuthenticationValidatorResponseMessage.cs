using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeCertificateAuthenticationValidator Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeCertificateAuthenticationValidatorResponseMessage : Generated.ContractNoticeCertificateAuthenticationValidatorResponseMessageGenerated {
	}
}
