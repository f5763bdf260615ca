using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Value node collection for the <see cref="NegotiationRoundNoticeTypeEnumDataContract"/>. 
	/// </summary>
	[Serializable]
	public class NegotiationRoundNoticeTypeEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<NegotiationRoundNoticeTypeEnumValueNode, NegotiationRoundNoticeTypeEnumDataContract?>
	{
	}
}
