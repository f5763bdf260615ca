using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Change the procedure reply of a tendering to a final state accoring to the buyer actions.
	/// </summary>
	[MessageContract]
	public class ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the serializer only. Requests are made from a caller or request info, and
		/// both go straight to the base.
		/// </summary>
		protected ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage(): base()
		{
		}
		
		public ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
