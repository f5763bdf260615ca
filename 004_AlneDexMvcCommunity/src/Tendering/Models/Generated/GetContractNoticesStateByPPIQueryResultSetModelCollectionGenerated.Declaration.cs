using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Automatically Generated. A model that represents GetContractNoticesStateByPPIQuery query result.
	/// </summary>
    [Serializable]
	public abstract class GetContractNoticesStateByPPIQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Tendering.Models.GetContractNoticesStateByPPIQueryResultSetModel>
	{
	}
}
