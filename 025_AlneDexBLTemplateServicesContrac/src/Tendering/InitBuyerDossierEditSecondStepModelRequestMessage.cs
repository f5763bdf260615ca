namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit second step model
	/// and retrieve initial data for second UI step.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitBuyerDossierEditSecondStepModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierEditSecondStepModelRequestMessageGenerated
	{

		/// <summary>
		/// The protected parameterless constructor exists for serialization; code should construct
		/// the message through the public overloads.
		/// </summary>
		protected InitBuyerDossierEditSecondStepModelRequestMessage() : base()
		{
		}

		/// <summary>
		/// Forwards the request caller to the generated base class, which holds all of the message
		/// members.
		/// </summary>
		public InitBuyerDossierEditSecondStepModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

		public InitBuyerDossierEditSecondStepModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
		}
	}
}
