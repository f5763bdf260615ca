namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	

	/// <summary>
	/// View class of the view ComparativeAnalysisRepliesListView - Comparative Analysis Replies List.
	/// </summary>
	public class ComparativeAnalysisRepliesListView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeAnalysisRepliesListViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
