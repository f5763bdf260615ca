using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the request to register the download of contract notice request document.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterRequestDocumentDownloadedRequestMessage : RegisterRequestDocumentDownloadedRequestMessageGenerated
	{
		/// <summary>
		/// Protected so the request carries caller context or request info.
		/// </summary>
		protected RegisterRequestDocumentDownloadedRequestMessage()
		{
		}

		public RegisterRequestDocumentDownloadedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) 
		{
		}

		public RegisterRequestDocumentDownloadedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
