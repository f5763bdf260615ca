/*
 * Serializable concrete model for one company search result row; it adds nothing, so its generated
 * base constructor builds the seven child value nodes and validator.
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
    public class CompanySearchQueryQueryResultSetModel : CompanySearchQueryQueryResultSetModelGenerated
    {
		public CompanySearchQueryQueryResultSetModel():base()
		{
		}
    }
}
