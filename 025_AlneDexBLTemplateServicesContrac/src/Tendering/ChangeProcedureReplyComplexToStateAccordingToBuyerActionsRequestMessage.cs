using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Change the procedure reply of a tendering from a combined state to a final state accoring to the buyer actions.
	/// </summary>
	[MessageContract]
	public class ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the serializer only. Code that builds a request has to supply a caller or
		/// request info, and the base class takes them.
		/// </summary>
		protected ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage(): base()
		{
		}
		
		public ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
