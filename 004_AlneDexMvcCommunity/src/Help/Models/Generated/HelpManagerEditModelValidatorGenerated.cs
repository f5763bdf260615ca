/*
 * Provides the base validator for HelpManagerEditModel. It defines no rules, so validation of the
 * model itself always succeeds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
	[Serializable]
	public abstract class HelpManagerEditModelValidatorGenerated : NodeValidator<HelpManagerEditModel>
	{
		/// <summary>
		/// The node is not inspected, and the result is fixed at true.
		/// </summary>
		protected override bool OnValidate(HelpManagerEditModel node)
		{
			bool validationResult = true;

			return validationResult;
		}
	}
}
