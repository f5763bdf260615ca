using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeCertificateAuthenticationValidator Request Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeCertificateAuthenticationValidatorRequestMessage : Generated.ContractNoticeCertificateAuthenticationValidatorRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeCertificateAuthenticationValidatorRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeCertificateAuthenticationValidatorRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeCertificateAuthenticationValidatorRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
