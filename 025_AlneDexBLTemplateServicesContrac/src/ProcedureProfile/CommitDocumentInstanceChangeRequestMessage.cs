/*
 * Makes the commit-document-change request a WCF message contract. Its body members all come from
 * the generated base, and each constructor passes its argument straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CommitDocumentInstanceChangeRequestMessage : Generated.CommitDocumentInstanceChangeRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so outside code must build the request from a caller or from request info.
		/// </summary>
		protected CommitDocumentInstanceChangeRequestMessage() : base()
		{
		}

		public CommitDocumentInstanceChangeRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public CommitDocumentInstanceChangeRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
