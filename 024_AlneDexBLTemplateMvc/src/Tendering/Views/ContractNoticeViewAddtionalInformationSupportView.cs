namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ContractNoticeViewAddtionalInformationSupportView - Contract Notice View Addtional Information Support View.
	/// </summary>
	public class ContractNoticeViewAddtionalInformationSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContractNoticeViewAddtionalInformationSupportViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
