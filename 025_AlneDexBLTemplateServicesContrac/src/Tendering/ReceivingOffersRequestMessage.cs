using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to register all the required changes and actions when the phase "Receive proposals"(or "Receive offers") opens.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class ReceivingOffersRequestMessage : ReceivingOffersRequestMessageGenerated
	{
		/// <summary>
		/// Protected so callers must supply caller context or request info.
		/// </summary>
		protected ReceivingOffersRequestMessage()
		{
		}

		public ReceivingOffersRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public ReceivingOffersRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
