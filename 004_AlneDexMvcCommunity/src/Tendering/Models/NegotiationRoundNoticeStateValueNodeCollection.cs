using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Value node collection for the <see cref="NegotiationRoundNoticeStateDataContract"/>. 
	/// </summary>
	[Serializable]
	public class NegotiationRoundNoticeStateValueNodeCollection : PrimitiveValueNodeCollectionBase<NegotiationRoundNoticeStateValueNode, NegotiationRoundNoticeStateDataContract?>
	{
	}
}
