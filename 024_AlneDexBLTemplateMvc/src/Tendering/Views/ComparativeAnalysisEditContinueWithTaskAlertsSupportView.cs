namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeAnalysisEditContinueWithTaskAlertsSupportView - Analysis Comparative Edit: Continue with task alerts support view.
	/// </summary>
	public class ComparativeAnalysisEditContinueWithTaskAlertsSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeAnalysisEditContinueWithTaskAlertsSupportViewGenerated {		
	}
}
