using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeUpdateState Request Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeUpdateStateRequestMessage : Generated.ContractNoticeUpdateStateRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeUpdateStateRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeUpdateStateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeUpdateStateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
