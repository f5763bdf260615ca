using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service changes the option whether the other document should also be submitted in paper.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentSubmissionAlsoInPaperRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the serializer. Requests are built through the caller or request-info
		/// constructors, which pass straight to the base.
		/// </summary>
		protected ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage(): base()
		{
		}
		
		public ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeOtherDocumentSubmissionAlsoInPaperRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
