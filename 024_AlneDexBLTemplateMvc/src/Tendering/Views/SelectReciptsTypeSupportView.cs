namespace AlneDex.BLTemplate.Mvc.Tendering.Views {

	#region Using Directives

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

	#endregion

	/// <summary>
	/// Class that represents the 'SelectReciptsTypeSupport' view.
	/// </summary>
	/// <seealso cref=" AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectReciptsTypeSupportViewGenerated" />
	public class SelectReciptsTypeSupportView : SelectReciptsTypeSupportViewGenerated { }
}
