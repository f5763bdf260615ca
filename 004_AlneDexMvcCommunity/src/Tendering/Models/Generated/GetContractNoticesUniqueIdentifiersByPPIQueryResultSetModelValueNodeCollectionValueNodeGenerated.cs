using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel>
	{
	}
}
