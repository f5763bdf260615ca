using System;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Validator for AuctionDescriptionModel, run through the NodeValidator base when the model is
    /// validated.
    /// </summary>
    [Serializable]
	public abstract class AuctionDescriptionModelValidatorGenerated : NodeValidator<AuctionDescriptionModel>
	{
		/// <summary>
		/// Called when validation of a model needs to take place
		/// </summary>
        /// <param name="node">Model to validate</param>
		/// <returns>True if validation succeeded. False otherwise.</returns>
		protected override bool OnValidate(AuctionDescriptionModel node)
		{
			// Starts as passed and nothing here clears it, so every AuctionDescriptionModel
			// validates successfully; any rule added here must set this to false on failure.
			var valid = true;

			return valid;
		}
	}
}
