namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Class <c>SubmitProcedureReplyResponseMessage</c> ...
	/// </summary>
	
	[System.ServiceModel.MessageContract]
	public class SubmitProcedureReplyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SubmitProcedureReplyResponseMessageGenerated
	{
		/// <summary>
		/// Method <c>SubmitProcedureReplyResponseMessage</c> ...
		/// </summary>

		public SubmitProcedureReplyResponseMessage()
		{
		}
	} // End of Class SubmitProcedureReplyResponseMessage
} // End of namespace
