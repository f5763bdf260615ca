/*
 * Abstract base for a value node that holds a collection of search result models, each wrapped in
 * its own value node type. Derived classes supply the public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{

	/// <summary>
	/// TermsOfUseSearchQueryResultSetModelValueNode collection ValueNode.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TermsOfUseSearchQueryResultSetModelValueNode, TermsOfUseSearchQueryResultSetModel>
	{
		protected TermsOfUseSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated(){}
	}
}
