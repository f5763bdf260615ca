/*
 * Makes the profile catalog revision request a WCF message contract on top of the generated base.
 * Each of its constructors only chains to the base overload with the same parameter.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureProfileCatalogRevisionRequestMessage : Generated.CreateProcedureProfileCatalogRevisionRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so a request cannot be created publicly without a caller or request info.
		/// </summary>
		protected CreateProcedureProfileCatalogRevisionRequestMessage() : base()
		{
		}

		public CreateProcedureProfileCatalogRevisionRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public CreateProcedureProfileCatalogRevisionRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
