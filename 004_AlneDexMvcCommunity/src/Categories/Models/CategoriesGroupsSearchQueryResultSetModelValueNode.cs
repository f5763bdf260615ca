/*
 * Declares a serializable partial value-node class for the result-set model, with one constructor
 * for an empty node and one that takes a model value.
 */
using System;
using AlneDex.Mvc.Community.Categories.Models.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsSearchQueryResultSetModelValueNode : CategoriesGroupsSearchQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds a node without a value by deferring entirely to the base constructor.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModelValueNode()
		    : base()
		{
		}

        /// <summary>
        /// Does no null check of its own; the given model goes straight to the base constructor.
        /// </summary>
        public CategoriesGroupsSearchQueryResultSetModelValueNode(CategoriesGroupsSearchQueryResultSetModel value)
            : base(value)
        {

        }
    }
}
