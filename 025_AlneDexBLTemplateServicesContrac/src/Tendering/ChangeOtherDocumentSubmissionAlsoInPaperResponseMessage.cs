using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service changes the option whether the other document should also be submitted in paper.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentSubmissionAlsoInPaperResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor lets the service build the reply for the
		/// paper-submission change.
		/// </summary>
		public ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage() : base()
		{
		}
	} // ChangeOtherDocumentSubmissionAlsoInPaperResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
