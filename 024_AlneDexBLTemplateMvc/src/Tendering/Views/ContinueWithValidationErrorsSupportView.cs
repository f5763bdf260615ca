namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ContinueWithValidationErrorsSupportView - Comparative Analysis Edit: Continue With Validation Errors.
	/// </summary>
	public class ContinueWithValidationErrorsSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContinueWithValidationErrorsSupportViewGenerated {		
	}
}
