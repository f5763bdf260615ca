using System.ServiceModel;
using Fenlalio.CommonLibrary.Argumentation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Represents response message for operation UploadDocumentExternalIntegration. 
	/// 	Response type: UploadDocumentExternalIntegrationResponseMessageGenerated 
	/// </summary>
	[MessageContract()]
	public class UploadDocumentExternalIntegrationResponseMessage : UploadDocumentExternalIntegrationResponseMessageGenerated
	{

	}
}
