/*
 * Generic value-node base for the bulk-action model, with an empty constructor and one taking a
 * model. Both forward to MVCModelValueNodeBase without extra work.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract partial class CategoriesGroupsManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<CategoriesGroupsManagementBulkActionModel>
	{
		

		/// <summary>
		/// Used for a node that starts with no model.
		/// </summary>
		public CategoriesGroupsManagementBulkActionModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Used by the subclass to wrap an existing model.
		/// </summary>
		public CategoriesGroupsManagementBulkActionModelValueNodeGenerated(CategoriesGroupsManagementBulkActionModel value)
			: base(value)
		{
		}
	}
}
