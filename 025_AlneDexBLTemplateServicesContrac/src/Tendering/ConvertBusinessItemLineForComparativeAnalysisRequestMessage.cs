using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ConvertBusinessItemLineForComparativeAnalysis Request Message 
	/// </summary>
	[MessageContract()]
	public partial class ConvertBusinessItemLineForComparativeAnalysisRequestMessage : Generated.ConvertBusinessItemLineForComparativeAnalysisRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ConvertBusinessItemLineForComparativeAnalysisRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ConvertBusinessItemLineForComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ConvertBusinessItemLineForComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
