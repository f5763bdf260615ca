/*
 * Abstract NodeValidator for SerieModel whose OnValidate accepts every node: it never reads the
 * argument and always returns true, so a null node also passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.SearchFilterFramework.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Infra;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
	[Serializable]
	public abstract class SerieModelValidatorGenerated : NodeValidator<SerieModel>
	{
		/// <summary>
		/// SerieModelValidator inherits this override unchanged, so this is what runs for that
		/// validator.
		/// </summary>
		protected override bool OnValidate(SerieModel node)
		{
			var validationResult = true;

			return validationResult;
		}

	}
}
