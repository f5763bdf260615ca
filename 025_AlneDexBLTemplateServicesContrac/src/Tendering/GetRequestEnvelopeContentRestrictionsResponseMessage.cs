#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///Get Request Envelope Content Restrictions Response
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetRequestEnvelopeContentRestrictionsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetRequestEnvelopeContentRestrictionsResponseMessageGenerated
	{

		/// <summary>
		/// Responses need no caller information, so only the public parameterless constructor
		/// exists.
		/// </summary>
		public GetRequestEnvelopeContentRestrictionsResponseMessage()
		{
		}
		
	}
}
#pragma warning restore 1591
