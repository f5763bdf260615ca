namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ContractNoticeViewView - Contract Notice View.
	/// </summary>
	public class ContractNoticeViewView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContractNoticeViewViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
