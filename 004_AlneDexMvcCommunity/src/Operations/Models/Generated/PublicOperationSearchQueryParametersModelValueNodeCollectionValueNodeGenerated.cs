/*
 * Declares an abstract collection value node base, with all behaviour inherited, that pairs
 * PublicOperationSearchQueryParametersModelValueNode items with their model; unlike the operation
 * model's collection, it uses the non-entity base.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc;

	[Serializable]
	public abstract class PublicOperationSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicOperationSearchQueryParametersModelValueNode, PublicOperationSearchQueryParametersModel>
	{

	}
}
