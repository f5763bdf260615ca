namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using AlneDex.Mvc.Community.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.Translator.Mvc;

	/// <summary>
	/// Defines the structure of a collection of a PublicOperationModel node.
	/// </summary>
	[Serializable]
	public abstract class PublicOperationModelCollectionGenerated : NodeBase<PublicOperationModel>
	{


	}
}
