using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This service allows to supplier to change the document name attached to the request for attestation.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentNameResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentNameResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor lets the service create the reply and set Success and
		/// the refreshed attestation.
		/// </summary>
		public ChangeOtherDocumentNameResponseMessage() : base()
		{
		}
	} // ChangeOtherDocumentNameResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
