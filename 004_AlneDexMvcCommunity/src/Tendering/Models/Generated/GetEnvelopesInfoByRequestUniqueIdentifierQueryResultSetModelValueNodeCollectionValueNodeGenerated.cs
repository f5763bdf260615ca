using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel>
	{
	}
}
