/*
 * Concrete validator for AuctionDescriptionModel that adds no rules; the generated OnValidate it
 * inherits returns true for every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class AuctionDescriptionModelValidator : AuctionDescriptionModelValidatorGenerated
	{
		#region constructors
		public AuctionDescriptionModelValidator()
			: base()
		{
		}
		#endregion
	}
}
