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
	public abstract partial class CategoriesGroupModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CategoriesGroupModelValueNode, CategoriesGroupModel>
	{		
	}
}
