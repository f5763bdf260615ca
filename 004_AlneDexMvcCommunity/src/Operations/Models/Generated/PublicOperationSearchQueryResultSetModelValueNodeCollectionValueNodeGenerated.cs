/*
 * Declares an abstract collection value node base, with all behaviour inherited, that pairs
 * PublicOperationSearchQueryResultSetModelValueNode items with the result set model each one
 * wraps.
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
	public abstract class PublicOperationSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PublicOperationSearchQueryResultSetModelValueNode, PublicOperationSearchQueryResultSetModel>
	{

	}
}
