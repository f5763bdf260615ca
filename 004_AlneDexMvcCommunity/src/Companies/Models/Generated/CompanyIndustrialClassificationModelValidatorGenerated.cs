/*
 * Validation base for the classification model; OnValidate sets isValid to true and returns it
 * without reading the node, so every node passes.
 */
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyIndustrialClassificationModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<CompanyIndustrialClassificationModel>
	{
		protected override bool OnValidate(CompanyIndustrialClassificationModel node)
		{
			var isValid = true;
			return isValid;
		}
    }
}
