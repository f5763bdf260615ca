using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Change the procedure reply of a tendering from a combined state to a final state accoring to the buyer actions.
	/// </summary>
	[MessageContract]
	public class ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor. This reply carries Success as a string, not a bool,
		/// unlike the document replies.
		/// </summary>
		public ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessage() : base()
		{
		}
	} // ChangeProcedureReplyComplexToStateAccordingToBuyerActionsResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
