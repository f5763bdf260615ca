/*
 * Serializable value node that wraps one search result row model; both constructors only forward
 * to the generated base, the parameterless one giving an empty node and the other taking the row
 * model to hold.
 */
using System;
using System.Reflection.Extensions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchQueryQueryResultSetModelValueNode : CompanySearchQueryQueryResultSetModelValueNodeGenerated
    {
		public CompanySearchQueryQueryResultSetModelValueNode():base()
		{
		}

		public CompanySearchQueryQueryResultSetModelValueNode(CompanySearchQueryQueryResultSetModel value):base(value)
		{
		}
    }
}
