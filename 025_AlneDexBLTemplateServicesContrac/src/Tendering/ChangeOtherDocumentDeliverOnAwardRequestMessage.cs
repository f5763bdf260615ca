using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This changes the applicability of the other document request to be sent to the winner(s) .
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentDeliverOnAwardRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated
	{
		/// <summary>
		/// The protected parameterless constructor is there for the serializer. Callers must build
		/// the request from a caller or from request info.
		/// </summary>
		protected ChangeOtherDocumentDeliverOnAwardRequestMessage(): base()
		{
		}
		
		public ChangeOtherDocumentDeliverOnAwardRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeOtherDocumentDeliverOnAwardRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	} // ChangeOtherDocumentDeliverOnAwardRequestMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
