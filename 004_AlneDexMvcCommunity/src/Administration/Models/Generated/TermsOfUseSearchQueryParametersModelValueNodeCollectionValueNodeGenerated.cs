/*
 * Abstract base for a value node that holds a collection of search query parameter models, each
 * wrapped in its own value node type. Derived classes supply the public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{

	/// <summary>
	/// TermsOfUseSearchQueryParametersModelValueNode collection ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseSearchQueryParametersModelValueNode, TermsOfUseSearchQueryParametersModel>
	{
		protected TermsOfUseSearchQueryParametersModelValueNodeCollectionValueNodeGenerated(){}
	}
}
