/*
 * Abstract generated base for a collection of result row value nodes over
 * CompanySearchQueryQueryResultSetModel; it declares nothing of its own.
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
	public abstract class CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanySearchQueryQueryResultSetModelValueNode, CompanySearchQueryQueryResultSetModel>
	{
	}
}
