using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This changes the applicability of the other document request to be sent to the winner(s) .
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentDeliverOnAwardResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeOtherDocumentDeliverOnAwardResponseMessageGenerated
	{
		/// <summary>
		/// A public parameterless constructor lets the service create the reply and fill it in
		/// before it is returned.
		/// </summary>
		public ChangeOtherDocumentDeliverOnAwardResponseMessage() : base()
		{
		}
	} // ChangeOtherDocumentDeliverOnAwardResponseMessage
} // AlneDex.BLTemplate.Services.Contracts.Tendering
