using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticesUniqueIdentifiersByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesUniqueIdentifiersByPPIQueryResultSetModel>
	{
	}
}
