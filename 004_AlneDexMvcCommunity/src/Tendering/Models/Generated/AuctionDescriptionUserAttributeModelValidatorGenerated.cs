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
    /// Validator for AuctionDescriptionUserAttributeModel, run through the NodeValidator base.
    /// </summary>
    [Serializable]
	public abstract class AuctionDescriptionUserAttributeModelValidatorGenerated : NodeValidator<AuctionDescriptionUserAttributeModel>
	{
		/// <summary>
		/// Called when validation of a model needs to take place
		/// </summary>
        /// <param name="node">Model to validate</param>
		/// <returns>True if validation succeeded. False otherwise.</returns>
		protected override bool OnValidate(AuctionDescriptionUserAttributeModel node)
		{
			// Nothing clears this flag, so every attribute model passes validation; any rule added
			// here must set it to false on failure.
			var valid = true;

			return valid;
		}
	}
}
