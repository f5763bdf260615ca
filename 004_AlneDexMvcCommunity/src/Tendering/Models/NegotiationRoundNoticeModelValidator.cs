using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// <see cref="NegotiationRoundNoticeModelValidator"/> validation class.
	/// </summary>

	[Serializable]
	public class NegotiationRoundNoticeModelValidator : Generated.NegotiationRoundNoticeModelValidatorGenerated
	{
	}
}
