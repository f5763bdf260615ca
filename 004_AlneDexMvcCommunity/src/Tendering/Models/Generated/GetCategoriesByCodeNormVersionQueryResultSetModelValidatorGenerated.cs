/*
 * Validator base for the category row model. OnValidate ignores the node and returns true, so
 * every category row passes at this level.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetCategoriesByCodeNormVersionQueryResultSetModelValidatorGenerated : NodeValidator<GetCategoriesByCodeNormVersionQueryResultSetModel>
	{
		protected override bool OnValidate(GetCategoriesByCodeNormVersionQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}

	}

}
