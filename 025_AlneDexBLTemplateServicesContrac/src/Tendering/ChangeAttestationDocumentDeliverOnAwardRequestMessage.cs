/*
 * Request message wrapper that adds no members. Its constructors forward to the generated base,
 * which holds the attestation id and the amendment fields.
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
	public partial class ChangeAttestationDocumentDeliverOnAwardRequestMessage: ChangeAttestationDocumentDeliverOnAwardRequestMessageGenerated 
	{
		/// <summary>
		/// Protected, which keeps outside code from creating a request without caller or request
		/// info.
		/// </summary>
		protected ChangeAttestationDocumentDeliverOnAwardRequestMessage()
			: base()
		{
		}
		public ChangeAttestationDocumentDeliverOnAwardRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
		public ChangeAttestationDocumentDeliverOnAwardRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
	}
}
