/*
 * Concrete, instantiable validator that adds nothing to its generated base, so all its validation
 * comes from that base.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetContractNoticeMessagesQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeMessagesQueryResultSetModelValidatorGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeMessagesQueryResultSetModelValidator()
		{
		}
		#endregion Constructors
	}
}
