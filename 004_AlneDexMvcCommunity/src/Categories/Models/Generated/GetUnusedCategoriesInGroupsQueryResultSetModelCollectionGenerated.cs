/*
 * Declares the abstract base for a collection of GetUnusedCategoriesInGroupsQueryResultSetModel
 * rows by closing NodeBase over that row type, adding no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract class GetUnusedCategoriesInGroupsQueryResultSetModelCollectionGenerated : NodeBase<GetUnusedCategoriesInGroupsQueryResultSetModel>
	{
	}
}
