namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view EditEvaluationItemInputSupportView - Edit Evaluation Item Input Support View.
	/// </summary>
	public class EditEvaluationItemInputSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.EditEvaluationItemInputSupportViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
