namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view CopyProcedureRequestView - Copy Procedure Request.
	/// </summary>
	public class CopyProcedureRequestView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.CopyProcedureRequestViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
