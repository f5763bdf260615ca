namespace AlneDex.BLTemplate.Mvc.Tendering.Views {

	#region Using Directives

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

	#endregion

	/// <summary>
	/// Class that represents the 'BuyerDossierWorkspaceDetail' view.
	/// </summary>
	/// <seealso cref=" AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerDossierWorkspaceDetailViewGenerated" />
	public class BuyerDossierWorkspaceDetailView : BuyerDossierWorkspaceDetailViewGenerated { }
}
