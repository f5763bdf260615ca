namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ComparativeEvaluationEditContinueWithTaskAlertsSupportView - Comparative Evaluation Edit: Continue with task alerts support view.
	/// </summary>
	public class ComparativeEvaluationEditContinueWithTaskAlertsSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ComparativeEvaluationEditContinueWithTaskAlertsSupportViewGenerated {		
	}
}
