namespace AlneDex.BLTemplate.Mvc.Tendering.Views {

	#region Using Directives

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

	#endregion

	/// <summary>
	/// Class that represents the 'BuyerDossierEditSecondStep' view.
	/// </summary>
	/// <seealso cref=" AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.BuyerDossierEditSecondStepViewGenerated" />
	public class BuyerDossierEditSecondStepView : BuyerDossierEditSecondStepViewGenerated { }
}
