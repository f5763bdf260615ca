namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the change score support view ChangeScoreSupportView - Analysis Comparative Edit: Change Score Support View.
	/// </summary>
	public class ChangeScoreSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ChangeScoreSupportViewGenerated {		
	}
}
