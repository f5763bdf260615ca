namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	/// <summary>
	/// View class of the view ContractNoticeAdditionalLocationViewSupportView - Contract Notice Additional Location View Support View.
	/// </summary>
	public class ContractNoticeAdditionalLocationViewSupportView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContractNoticeAdditionalLocationViewSupportViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
