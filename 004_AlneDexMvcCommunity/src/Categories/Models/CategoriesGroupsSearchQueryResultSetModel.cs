/*
 * Declares a serializable partial model class that, in this declaration, adds only a parameterless
 * constructor over its base.
 */
using System;
using AlneDex.Mvc.Community.Categories.Models.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsSearchQueryResultSetModel : CategoriesGroupsSearchQueryResultSetModelGenerated
	{
		/// <summary>
		/// Does nothing but call the base constructor, so any setup happens there.
		/// </summary>
		public CategoriesGroupsSearchQueryResultSetModel()
		    : base()
		{
		}
    }
}
