namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class used to create the models for the clarifications widgetes. Needed because this widget has many inject parameters.
	/// </summary>
    public class BuyerWorkAreaClarificationsWidgetModelCreator : BuyerWorkAreaClarificationsWidgetModelCreatorGenerated
    {
		/// <summary>
		/// Passes all arguments unchanged to the base creator, which holds the whole loading logic.
		/// </summary>
		public BuyerWorkAreaClarificationsWidgetModelCreator(Models.BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) 
			: base (parentModel, item, itemIndex)
		{ }
	}
}
