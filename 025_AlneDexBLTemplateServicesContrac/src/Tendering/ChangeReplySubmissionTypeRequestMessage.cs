/*
 * Request message for changing a procedure reply's submission type; it adds no members and only
 * forwards each constructor to the generated base, whose ReplyUniqueIdentifier names the reply.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service changes the submission type of a procedure reply.
	/// </summary>
	[MessageContract]
	public class ChangeReplySubmissionTypeRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeReplySubmissionTypeRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so outside code must supply a caller or request info.
		/// </summary>
		protected ChangeReplySubmissionTypeRequestMessage(): base()
		{
		}
		
		public ChangeReplySubmissionTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeReplySubmissionTypeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeReplySubmissionTypeRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
