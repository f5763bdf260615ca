namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view DataSheetTestView - Datasheet Test.
	/// </summary>
	public class DataSheetTestView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.DataSheetTestViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
