/*
 * Concrete reply for download registration, with no members beyond the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	///<summary>
	///Represents the ResponseMessage of the RegisterRequestDocumentDownloadedRequestMessage service.
	///</summary>
	[System.ServiceModel.MessageContract()]
	public partial class RegisterRequestDocumentDownloadedResponseMessage : RegisterRequestDocumentDownloadedResponseMessageGenerated
	{
		/// <summary>
		/// Public, so the service can create it.
		/// </summary>
		public RegisterRequestDocumentDownloadedResponseMessage()
			: base()
		{
		}
	}
}
