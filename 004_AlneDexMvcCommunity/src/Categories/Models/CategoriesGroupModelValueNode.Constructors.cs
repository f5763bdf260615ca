/*
 * Wraps a CategoriesGroupModel in a value node, either empty or holding a given model, by passing
 * straight to the generated base constructors.
 */
using AlneDex.Mvc.Community.Categories.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupModelValueNode : CategoriesGroupModelValueNodeGenerated
	{

		#region Constructors

		public CategoriesGroupModelValueNode()
			: base()
		{
		}

		public CategoriesGroupModelValueNode(CategoriesGroupModel value)
			: base(value)
		{
		}

		#endregion
	}
}
