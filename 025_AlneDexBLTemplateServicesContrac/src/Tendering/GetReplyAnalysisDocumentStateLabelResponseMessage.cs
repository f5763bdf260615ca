/*
 * Public response class for the reply analysis document state label call, with the CS1591
 * missing-documentation warning switched off for this file. This part adds only an empty public
 * constructor over its generated base.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///Get Reply Analysis Document State Label Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetReplyAnalysisDocumentStateLabelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetReplyAnalysisDocumentStateLabelResponseMessageGenerated
	{

		public GetReplyAnalysisDocumentStateLabelResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
