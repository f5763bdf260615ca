/*
 * Gives InitReplyEvaluationEditModelRequestMessageGenerated its own name without adding members.
 * Each constructor only forwards to the matching base constructor, and the parameterless one stays
 * protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	[System.ServiceModel.MessageContract]
	public class InitReplyEvaluationEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReplyEvaluationEditModelRequestMessageGenerated
	{
		protected InitReplyEvaluationEditModelRequestMessage()
		{
		}

		public InitReplyEvaluationEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public InitReplyEvaluationEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
