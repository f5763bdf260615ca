/*
 * Validator for the management model whose OnValidate performs no checks and returns true for
 * every node it receives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
	[Serializable]
	public abstract class CreditPackManagementModelValidatorGenerated : NodeValidator<CreditPackManagementModel>
	{
		protected override bool OnValidate(CreditPackManagementModel node)
		{
			bool overallResult = true;

			return overallResult;
		}
	}
}
