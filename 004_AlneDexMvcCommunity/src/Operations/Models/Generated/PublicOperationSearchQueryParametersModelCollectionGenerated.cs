namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc;

	/// <summary>
	/// Defines the structure of a collection of a PublicOperationSearchQueryParametersModel node.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationSearchQueryParametersModelCollectionGenerated : NodeBase<PublicOperationSearchQueryParametersModel>
	{


	}
}
