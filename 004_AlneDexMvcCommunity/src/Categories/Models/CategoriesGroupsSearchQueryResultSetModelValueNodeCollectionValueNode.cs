/*
 * Declares a serializable partial value-node class for a collection of result-set value nodes;
 * this declaration adds only a parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Categories.Models.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode : CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Only calls the base parameterless constructor, so it sets no initial value here.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode()
		    : base()
		{
		}
    }
}
