namespace AlneDex.BLTemplate.Mvc.Tendering.Views {

	#region Using Directives

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

	#endregion

	/// <summary>
	/// Class that represents the 'EditBuyerDossierSupport' view.
	/// </summary>
	/// <seealso cref=" AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.EditBuyerDossierSupportViewGenerated" />
	public class EditBuyerDossierSupportView : EditBuyerDossierSupportViewGenerated { }
}
