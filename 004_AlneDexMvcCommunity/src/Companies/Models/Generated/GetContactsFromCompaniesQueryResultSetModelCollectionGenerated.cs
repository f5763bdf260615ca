/*
 * Declares the abstract base for a collection of GetContactsFromCompaniesQueryResultSetModel
 * items; it adds nothing to NodeBase beyond fixing the item type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsFromCompaniesQueryResultSetModelCollectionGenerated : NodeBase<GetContactsFromCompaniesQueryResultSetModel>
	{}
}
