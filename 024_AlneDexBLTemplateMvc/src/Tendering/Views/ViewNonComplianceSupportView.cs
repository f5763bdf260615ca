namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ViewNonComplianceSupportView - View Non Compliance Support View.
	/// </summary>
	public class ViewNonComplianceSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ViewNonComplianceSupportViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
