/*
 * Declares the abstract generated base for a value node collection whose items are
 * CategoryTreeViewModelValueNode wrappers around CategoryTreeViewModel instances.
 */
#region Using directives

using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategoryTreeViewModelValueNodeCollectionValueNodeGenerated
		: MVCModelValueNodeCollectionBase<CategoryTreeViewModelValueNode, CategoryTreeViewModel>
	{
	}
}
