using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using System;


namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsManagementBulkActionModelValueNodeCollectionValueNode : CategoriesGroupsManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{

	}
}
