namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeAnalysisManagementView - Comparative Analysis List.
	/// </summary>
	public class ComparativeAnalysisManagementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeAnalysisManagementViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
