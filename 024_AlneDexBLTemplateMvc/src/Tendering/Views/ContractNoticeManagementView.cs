namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ContractNoticeManagementView - Contract Notice List.
	/// </summary>
	public class ContractNoticeManagementView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContractNoticeManagementViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
