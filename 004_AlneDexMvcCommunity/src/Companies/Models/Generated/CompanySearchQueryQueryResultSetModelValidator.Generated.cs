/*
 * Abstract generated validator for result rows; OnValidate sets result to true and returns it
 * unchanged, so every row passes unless a subclass overrides the method.
 */
using System;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanySearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<CompanySearchQueryQueryResultSetModel>
	{
		protected override bool OnValidate(CompanySearchQueryQueryResultSetModel node)
		{
			bool result = true;
			return result;
		}
	}
}
