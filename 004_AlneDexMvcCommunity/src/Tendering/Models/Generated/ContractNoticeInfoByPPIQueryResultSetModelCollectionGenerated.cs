/*
 * Abstract generated base that ties the contract-notice info row collection to NodeBase and adds
 * no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeInfoByPPIQueryResultSetModel>
	{
	}
}
