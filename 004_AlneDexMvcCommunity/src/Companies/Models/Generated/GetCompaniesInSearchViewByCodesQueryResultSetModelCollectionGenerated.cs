/*
 * Serializable abstract type over NodeBase of the search-view result model; it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesInSearchViewByCodesQueryResultSetModelCollectionGenerated : NodeBase<GetCompaniesInSearchViewByCodesQueryResultSetModel>
	{
	}
}
