/*
 * Provides the base validator for HelpManagerGetWikiUrlQueryResultSetModel, and it holds no rules
 * of its own.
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
	public abstract class HelpManagerGetWikiUrlQueryResultSetModelValidatorGenerated : NodeValidator<HelpManagerGetWikiUrlQueryResultSetModel>
	{
		/// <summary>
		/// The node is ignored and the result is always true, so no query result is rejected here.
		/// </summary>
		protected override bool OnValidate(HelpManagerGetWikiUrlQueryResultSetModel node)
		{
			bool validationResult = true;

			return validationResult;
		}
	}
}
