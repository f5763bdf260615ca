using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// CopyContractInvoicesToContractDetail Request Message 
	/// </summary>
	[MessageContract()]
	public partial class CopyContractInvoicesToContractDetailRequestMessage : Generated.CopyContractInvoicesToContractDetailRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CopyContractInvoicesToContractDetailRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public CopyContractInvoicesToContractDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public CopyContractInvoicesToContractDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
