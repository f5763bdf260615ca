namespace AlneDex.BLTemplate.Mvc.Tendering.Views {

	#region Using Directives

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

	#endregion

	/// <summary>
	/// Class that represents the 'SelectRecipientDocumentsInterestedSupport' view.
	/// </summary>
	/// <seealso cref=" AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectRecipientDocumentsInterestedSupportViewGenerated" />
	public class SelectRecipientDocumentsInterestedSupportView : SelectRecipientDocumentsInterestedSupportViewGenerated { }
}
