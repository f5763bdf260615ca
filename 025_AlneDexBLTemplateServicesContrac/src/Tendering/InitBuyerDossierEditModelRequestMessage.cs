namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit model
	/// and retrieve initial data for UI.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitBuyerDossierEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierEditModelRequestMessageGenerated
	{

		/// <summary>
		/// The protected parameterless constructor is kept so serialization can create the message;
		/// callers use one of the public constructors.
		/// </summary>
		protected InitBuyerDossierEditModelRequestMessage() : base()
		{
		}

		/// <summary>
		/// Forwards the caller to the base request contract without change; this class adds no
		/// state of its own.
		/// </summary>
		public InitBuyerDossierEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

		public InitBuyerDossierEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
		{
		}
	}
}
