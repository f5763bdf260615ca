using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Change the procedure reply of a tendering to a final state accoring to the buyer actions.
	/// </summary>
	[MessageContract]
	public class ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor. Success in this reply is a string, so consumers must
		/// not treat it as a bool.
		/// </summary>
		public ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessage() : base()
		{
		}
	} // ChangeProcedureReplyToStateAccordingToBuyerActionsResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
