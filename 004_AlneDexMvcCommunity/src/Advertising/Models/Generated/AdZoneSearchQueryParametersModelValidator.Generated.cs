/*
 * Abstract NodeValidator for AdZoneSearchQueryParametersModel whose OnValidate accepts every model
 * passed to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Entity;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Access;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	[Serializable()]
	public abstract class AdZoneSearchQueryParametersModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel>
	{
	
		/// <summary>
		/// Checks no node and adds no message, so it returns true for any model. A subclass that
		/// adds rules would clear valid on each failure, as AdZoneModelValidator does for its
		/// nodes.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Advertising.Models.AdZoneSearchQueryParametersModel node)
		{
			bool valid = true;

			return valid;
		}
	}
}
