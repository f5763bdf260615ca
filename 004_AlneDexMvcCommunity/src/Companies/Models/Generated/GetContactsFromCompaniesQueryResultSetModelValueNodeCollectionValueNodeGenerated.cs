/*
 * Declares the abstract base for a collection of
 * GetContactsFromCompaniesQueryResultSetModelValueNode items, binding
 * MVCModelValueNodeCollectionBase to that node type and to its model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsFromCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContactsFromCompaniesQueryResultSetModelValueNode, GetContactsFromCompaniesQueryResultSetModel>
	{}
}
