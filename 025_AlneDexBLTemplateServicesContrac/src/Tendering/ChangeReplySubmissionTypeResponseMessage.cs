using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service changes the submission type of a procedure reply.
	/// </summary>
	[MessageContract]
	public class ChangeReplySubmissionTypeResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeReplySubmissionTypeResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor lets the service return the modified reply.
		/// </summary>
		public ChangeReplySubmissionTypeResponseMessage() : base()
		{
		}
	} // ChangeReplySubmissionTypeResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
