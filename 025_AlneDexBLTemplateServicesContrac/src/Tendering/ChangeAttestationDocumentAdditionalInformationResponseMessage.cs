/*
 * Response message wrapper that declares only a public empty constructor. The success flag and the
 * attestation payload come from the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Service Operation
	/// </summary>
	[MessageContract]
	public partial class ChangeAttestationDocumentAdditionalInformationResponseMessage: ChangeAttestationDocumentAdditionalInformationResponseMessageGenerated 
	{
		public ChangeAttestationDocumentAdditionalInformationResponseMessage()
			: base()
		{
		}
	}
}
