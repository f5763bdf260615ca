using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using System;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupsManagementBulkActionModelCollection : CategoriesGroupsManagementBulkActionModelCollectionGenerated
	{

	}
}
