/*
 * Collection of private-search order-parameter value nodes, built on the tree library's primitive
 * collection base with the node type and a nullable data-contract enum as the element value type.
 */
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[System.Serializable]
	public  class ContractNoticePrivateSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ContractNoticePrivateSearchOrderParamValueNode, global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticePrivateSearchOrderParamDataContract?>
	{
		#region ctor
		public ContractNoticePrivateSearchOrderParamValueNodeCollection() : base() { }
		#endregion
	}
}
