using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Models.Generated
{
	/// <summary>
	/// Class that represents the validator for the CancelEauctionRequestBeforePublish page
	/// </summary>
	[Serializable]
	public abstract class CancelEauctionRequestBeforePublishModelValidatorGenerated : NodeValidator<CancelEauctionRequestBeforePublishModel>
	{
		/// <summary>
		/// The node is validated on every change views -> perspective, overview, edit, input, image etc. Declare here all validations which are not view specific.
		/// </summary>    
		protected override bool OnValidate(CancelEauctionRequestBeforePublishModel node)
		{
			// No page-wide rules are declared yet, so every node passes; checks that apply to all
			// views belong here.
			bool result = true;
			
			return result;
		}
	}
}
