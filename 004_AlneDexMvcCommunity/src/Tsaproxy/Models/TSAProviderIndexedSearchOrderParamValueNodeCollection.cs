/*
 * A collection of search-ordering value nodes whose primitive values are nullable ordering enums;
 * it adds nothing to its base collection.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[System.Serializable]
	public class TSAProviderIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<TSAProviderIndexedSearchOrderParamValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>>
	{
		public TSAProviderIndexedSearchOrderParamValueNodeCollection()
		{}		
	}
}
