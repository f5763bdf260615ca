using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service allows to supplier to change the document name attached to the request for attestation.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentNameRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentNameRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected so the serializer can rebuild the message, while code building a request
		/// has to pass a caller or request info.
		/// </summary>
		protected ChangeOtherDocumentNameRequestMessage(): base()
		{
		}
		
		public ChangeOtherDocumentNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeOtherDocumentNameRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeOtherDocumentNameRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
