namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ComparativeEvaluationEditView - Comparative Evaluation Edit.
	/// </summary>
	public class ComparativeEvaluationEditView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeEvaluationEditViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
