/*
 * Declares the marketplace model validator, which takes all of its behaviour from
 * MarketplaceModelValidatorGenerated and adds no members of its own.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using MetaModel = Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.Common.NullObjectMapping;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {
	/// <summary>
	/// Marketplace model validator
	/// </summary>
	[Serializable]
	public class MarketplaceModelValidator : MarketplaceModelValidatorGenerated
	{
		/// <summary>
		/// The empty constructor runs only the base constructor.
		/// </summary>
		public MarketplaceModelValidator() { }
	}
}
