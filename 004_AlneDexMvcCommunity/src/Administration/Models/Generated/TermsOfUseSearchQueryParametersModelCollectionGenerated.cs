/*
 * Abstract tree-node collection base for search query parameter models. All behaviour comes from
 * NodeBase, and subclasses supply the public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{

	/// <summary>
	/// TermsOfUseSearchQueryParametersModel collection.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryParametersModelCollectionGenerated : NodeBase<TermsOfUseSearchQueryParametersModel>
	{
		protected TermsOfUseSearchQueryParametersModelCollectionGenerated(){}
	}
}
