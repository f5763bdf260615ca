namespace AlneDex.BLTemplate.Mvc.Tendering.Views {
	
	
	/// <summary>
	/// View class of the view ContractCompanySelectionView - Contract Company Selection.
	/// </summary>
	public class ContractCompanySelectionView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.ContractCompanySelectionViewGenerated {
		
		// Can override default controller functionality for views
		
		// Can subscribe to events for controls inside the view
		
		// Can add custom methods and use framework to enrich their functionalities
	}
}
