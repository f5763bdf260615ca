/*
 * Builds the categories-groups bulk-action model from an optional initial action and perspective.
 * Both go unchanged to the generated base, which turns a null into Activate or Default when read.
 */
using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using System;
namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsManagementBulkActionModel : CategoriesGroupsManagementBulkActionModelGenerated
	{
		#region constructors

		public CategoriesGroupsManagementBulkActionModel(CategoriesGroupsManagementBulkActionInitActionEnum? initAction, CategoriesGroupsManagementBulkActionPerspectiveEnum? initPerspective)
			:base(initAction, initPerspective)
		{
		}
		#endregion
	}
}
