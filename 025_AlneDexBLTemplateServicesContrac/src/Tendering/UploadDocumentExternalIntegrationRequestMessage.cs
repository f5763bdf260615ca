using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents request message for operation UploadDocumentExternalIntegration. 
	/// </summary>
	[MessageContract()]
	public class UploadDocumentExternalIntegrationRequestMessage : UploadDocumentExternalIntegrationRequestMessageGenerated
	{

		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessage'
		/// without parameters -> NOT USABLE.
		/// </summary>
		protected UploadDocumentExternalIntegrationRequestMessage()
		{}
		
		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessage'. 
		/// </summary><param name='reqCaller'>IRequestCaller type - represents who is making the service call </param>
		public UploadDocumentExternalIntegrationRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{}

		/// <summary>
		/// Initializes a new instance of 'UploadDocumentExternalIntegrationRequestMessage'. 
		/// </summary><param name='reqInfo'>RequestMessageInfo type - represents current request info container </param>
		public UploadDocumentExternalIntegrationRequestMessage(RequestMessageInfo reqInfo)
			: base (reqInfo)
		{}
	}
}
