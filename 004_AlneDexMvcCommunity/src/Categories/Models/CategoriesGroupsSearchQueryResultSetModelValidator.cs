/*
 * Declares a serializable partial validator for the result-set model; this declaration adds only a
 * parameterless constructor over its base class.
 */
using System;
using AlneDex.Mvc.Community.Categories.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsSearchQueryResultSetModelValidator : CategoriesGroupsSearchQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Performs no setup of its own; every validation rule comes from the base class.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModelValidator()
		    : base()
		{
		}
    }
}
