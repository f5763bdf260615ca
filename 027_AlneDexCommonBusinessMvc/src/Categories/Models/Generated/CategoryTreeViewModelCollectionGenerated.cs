/*
 * Declares the abstract, serializable generated base for the category tree view model collection,
 * a NodeBase of CategoryTreeViewModel with no added members.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategoryTreeViewModelCollectionGenerated 
		: NodeBase<CategoryTreeViewModel>
	{
	}
}
