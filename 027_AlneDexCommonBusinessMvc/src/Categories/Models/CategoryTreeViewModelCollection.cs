/*
 * Declares a serializable concrete collection of category tree view models, adding only an empty
 * constructor to CategoryTreeViewModelCollectionGenerated, a node of CategoryTreeViewModel.
 */
#region Using directives

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.InitializerStrategy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategoryTreeViewModelCollection : CategoryTreeViewModelCollectionGenerated
	{
		public CategoryTreeViewModelCollection()
		{

		}
	}
}
