using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractDocumentsChangeBooleanValue Request Message  
	/// </summary>
	[MessageContract()]
	public partial class ContractDocumentsChangeBooleanValueRequestMessage : Generated.ContractDocumentsChangeBooleanValueRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractDocumentsChangeBooleanValueRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractDocumentsChangeBooleanValueRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractDocumentsChangeBooleanValueRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
