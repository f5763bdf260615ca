/*
 * Request message wrapper with no members of its own. Its three constructors forward unchanged to
 * the generated base, which holds the attestation id, the paper flag and the amendment fields.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage: ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, so outside callers must supply caller or request info.
		/// </summary>
		protected ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage()
			: base()
		{
		}
		public ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
