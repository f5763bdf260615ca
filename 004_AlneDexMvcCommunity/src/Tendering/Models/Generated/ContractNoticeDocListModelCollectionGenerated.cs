using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Collection for hierarchical model integration 
	/// </summary>
	[Serializable]
	public abstract class ContractNoticeDocListModelCollectionGenerated : NodeBase<ContractNoticeDocListModel>
	{
	}
}
