/*
 * Abstract tree-node collection base for search result models. All behaviour comes from NodeBase,
 * and subclasses supply the public constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{

	/// <summary>
	/// TermsOfUseSearchQueryResultSetModel collection.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryResultSetModelCollectionGenerated : NodeBase<TermsOfUseSearchQueryResultSetModel>
	{
		protected TermsOfUseSearchQueryResultSetModelCollectionGenerated(){}
	}
}
