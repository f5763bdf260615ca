/*
 * Public request class over the generated envelope restrictions request. It repeats the base's
 * three constructors, since constructors are not inherited in C#, and switches off warning CS1591
 * for missing XML docs inside the file.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	///Get Request Envelope Content Restrictions Request
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
	public partial class GetRequestEnvelopeContentRestrictionsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetRequestEnvelopeContentRestrictionsRequestMessageGenerated
	{

		#region Constructors
		
		/// <summary>
		/// This stays protected, matching the base, so outside code cannot create an empty request.
		/// </summary>
		protected GetRequestEnvelopeContentRestrictionsRequestMessage() :
				base()
		{
		}
			
		public GetRequestEnvelopeContentRestrictionsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
			
		public GetRequestEnvelopeContentRestrictionsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
