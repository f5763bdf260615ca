using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ConvertBusinessItemLineForComparativeAnalysis Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ConvertBusinessItemLineForComparativeAnalysisResponseMessage : Generated.ConvertBusinessItemLineForComparativeAnalysisResponseMessageGenerated {
	}
}
