/*
 * Abstract, serializable base that closes NodeBase over
 * TSAProviderIndexedSearchQueryResultSetModel; its empty body inherits everything from NodeBase.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<TSAProviderIndexedSearchQueryResultSetModel>
	{


	}
}
