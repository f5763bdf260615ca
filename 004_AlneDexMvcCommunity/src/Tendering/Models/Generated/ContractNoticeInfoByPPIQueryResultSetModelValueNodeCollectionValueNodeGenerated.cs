/*
 * Abstract generated base that binds the info collection node to MVCModelValueNodeCollectionBase,
 * typed on the value-node wrapper and the row model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeInfoByPPIQueryResultSetModelValueNode, ContractNoticeInfoByPPIQueryResultSetModel>
	{
	}
}
