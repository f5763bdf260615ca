namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeEvaluationManagementView - Comparative Bid Evaluation List.
	/// </summary>
	public class ComparativeEvaluationManagementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeEvaluationManagementViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
