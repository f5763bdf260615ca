/*
 * Wraps a bulk-action model in a value node so it can sit in a node tree, passing straight to the
 * generated base constructors.
 */
using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsManagementBulkActionModelValueNode : CategoriesGroupsManagementBulkActionModelValueNodeGenerated
	{

		#region Constructors

		/// <summary>
		/// Builds a node with no model attached.
		/// </summary>
		public CategoriesGroupsManagementBulkActionModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Builds a node holding the given bulk-action model.
		/// </summary>
		public CategoriesGroupsManagementBulkActionModelValueNode(CategoriesGroupsManagementBulkActionModel value)
			: base(value)
		{
		}

		#endregion
	}
}
