namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeEvaluationGridView - Comparative Evaluation Grid.
	/// </summary>
	public class ComparativeEvaluationGridView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeEvaluationGridViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
