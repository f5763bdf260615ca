using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticeStateByUniqueIdentifierQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticeStateByUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticeStateByUniqueIdentifierQueryResultSetModel>
	{
	}
}
