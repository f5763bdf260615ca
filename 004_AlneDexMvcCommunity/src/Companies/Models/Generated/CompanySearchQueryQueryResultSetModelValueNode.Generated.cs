/*
 * Abstract generated base for the value node wrapping a result row model; the parameterless
 * constructor leaves it empty, and the other passes the given model to MVCModelValueNodeBase.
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
	public abstract class CompanySearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanySearchQueryQueryResultSetModel>
	{
		public CompanySearchQueryQueryResultSetModelValueNodeGenerated()
		{
		}

		public CompanySearchQueryQueryResultSetModelValueNodeGenerated(CompanySearchQueryQueryResultSetModel value) : base(value)
		{
		}
	}
}
