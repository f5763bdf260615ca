/*
 * Serializable collection value node whose items are result row value nodes; the search view model
 * creates one of these as its Companies child, and all behaviour comes from the generated base.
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
    public class CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode : CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
		public CompanySearchQueryQueryResultSetModelValueNodeCollectionValueNode():base()
		{
		}
    }
}
