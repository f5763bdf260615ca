/*
 * Abstract NodeValidator for TranslatorKeyValueModel, attached by the model's constructor through
 * the TranslatorKeyValueModelValidator subclass; OnValidate reads nothing from the node and always
 * returns true.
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
	public abstract class TranslatorKeyValueModelValidatorGenerated : NodeValidator<TranslatorKeyValueModel>
	{
		/// <summary>
		/// Since the argument is unused, a null or half-filled model is reported valid.
		/// </summary>
		protected override bool OnValidate(TranslatorKeyValueModel node)
		{
			var validationResult = true;

			return validationResult;
		}

	}
}
