using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Class <see cref="NegotiationRoundNoticeModel"/>.
	/// Extends <see cref="Generated.NegotiationRoundNoticeModelGenerated"/>. 
	/// </summary>

	[Serializable]
	public class NegotiationRoundNoticeModel : Generated.NegotiationRoundNoticeModelGenerated
	{
	}
}
