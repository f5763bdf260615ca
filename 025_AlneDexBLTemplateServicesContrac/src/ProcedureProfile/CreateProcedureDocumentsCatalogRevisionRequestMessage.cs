/*
 * Makes the documents catalog revision request a WCF message contract. It adds nothing to the
 * generated base and forwards the caller or request-info argument to the matching base
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureDocumentsCatalogRevisionRequestMessage : Generated.CreateProcedureDocumentsCatalogRevisionRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, leaving the caller and request-info overloads as the only public ways in.
		/// </summary>
		protected CreateProcedureDocumentsCatalogRevisionRequestMessage() : base()
		{
		}

		public CreateProcedureDocumentsCatalogRevisionRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public CreateProcedureDocumentsCatalogRevisionRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
