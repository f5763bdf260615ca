namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ComparativeAnalysisMapSupportView - Comparative Analysis Map.
	/// </summary>
	public class ComparativeAnalysisMapSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeAnalysisMapSupportViewGenerated {		
	}
}
