/*
 * Response message wrapper over the generated base. It defines just a public empty constructor,
 * and its payload comes entirely from that base.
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
	public partial class ChangeAttestationDocumentDeliverOnAwardResponseMessage: ChangeAttestationDocumentDeliverOnAwardResponseMessageGenerated 
	{
		public ChangeAttestationDocumentDeliverOnAwardResponseMessage()
			: base()
		{
		}
	}
}
