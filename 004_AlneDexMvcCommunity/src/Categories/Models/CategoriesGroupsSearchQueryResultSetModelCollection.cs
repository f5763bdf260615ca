/*
 * Declares a serializable partial collection class for the result-set model that, in this
 * declaration, adds only a parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Categories.Models.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsSearchQueryResultSetModelCollection : CategoriesGroupsSearchQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Forwards straight to the base constructor and adds no state of its own.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModelCollection()
		    : base()
		{
		}
    }
}
