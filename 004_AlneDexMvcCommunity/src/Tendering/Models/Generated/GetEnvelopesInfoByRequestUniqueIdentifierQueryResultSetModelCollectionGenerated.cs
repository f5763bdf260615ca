using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetEnvelopesInfoByRequestUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetEnvelopesInfoByRequestUniqueIdentifierQueryResultSetModel>
	{
	}
}
