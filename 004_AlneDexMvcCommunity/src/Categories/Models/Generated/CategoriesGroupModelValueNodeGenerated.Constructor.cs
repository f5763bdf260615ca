/*
 * Generic value-node base for CategoriesGroupModel, with an empty constructor and one that takes a
 * model. Both pass straight to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.WebBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract partial class CategoriesGroupModelValueNodeGenerated : MVCModelValueNodeBase<CategoriesGroupModel>
	{
		

		public CategoriesGroupModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// The model is passed to the base unchanged.
		/// </summary>
		public CategoriesGroupModelValueNodeGenerated(CategoriesGroupModel value)
			: base(value)
		{
		}
	}
}
