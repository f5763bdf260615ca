/*
 * Request message wrapper with no members of its own. Every constructor delegates to the generated
 * base with its argument unchanged, so all payload lives in that base.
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
	public partial class ChangeAttestationDocumentAdditionalInformationRequestMessage: ChangeAttestationDocumentAdditionalInformationRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, so only the hierarchy can create an instance without caller or request info.
		/// </summary>
		protected ChangeAttestationDocumentAdditionalInformationRequestMessage()
			: base()
		{
		}
		public ChangeAttestationDocumentAdditionalInformationRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public ChangeAttestationDocumentAdditionalInformationRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
