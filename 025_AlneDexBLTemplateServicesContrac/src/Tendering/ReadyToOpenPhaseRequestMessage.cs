using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to determine if a dossier phase is ready to open and if an information phase should be skipped
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class ReadyToOpenPhaseRequestMessage : ReadyToOpenPhaseRequestMessageGenerated
	{
		/// <summary>
		/// Protected so requests are built with caller context or request info.
		/// </summary>
		protected ReadyToOpenPhaseRequestMessage()
		{
		}

		public ReadyToOpenPhaseRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public ReadyToOpenPhaseRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
