/*
 * Serializable concrete collection type for search result row models; all behaviour comes from its
 * generated base, a NodeBase typed on CompanySearchQueryQueryResultSetModel.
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
    public class CompanySearchQueryQueryResultSetModelCollection : CompanySearchQueryQueryResultSetModelCollectionGenerated
    {
		public CompanySearchQueryQueryResultSetModelCollection():base()
		{
		}
    }
}
