/*
 * Declares the abstract base for a collection of GetContactsFromCompaniesQueryParametersModel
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
	public abstract class GetContactsFromCompaniesQueryParametersModelCollectionGenerated : NodeBase<GetContactsFromCompaniesQueryParametersModel>
	{}
}
