/*
 * Concrete list type for timestamp-balance models, adding nothing to the tree-node base it derives
 * from.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
	public class ProcedureReplyTimestampBalanceObjectModelCollection : ProcedureReplyTimestampBalanceObjectModelCollectionGenerated
	{
	}
}
