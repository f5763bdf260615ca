using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticesStateByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesStateByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticesStateByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesStateByPPIQueryResultSetModel>
	{
	}
}
