namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeAnalysisEditView - Comparative analysis edit view.
	/// </summary>
	public class ComparativeAnalysisEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeAnalysisEditViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
