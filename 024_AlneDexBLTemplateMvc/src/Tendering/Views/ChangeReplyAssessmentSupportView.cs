namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ChangeReplyAssessmentSupportView - Change Reply Assessment Support View.
	/// </summary>
	public class ChangeReplyAssessmentSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ChangeReplyAssessmentSupportViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
