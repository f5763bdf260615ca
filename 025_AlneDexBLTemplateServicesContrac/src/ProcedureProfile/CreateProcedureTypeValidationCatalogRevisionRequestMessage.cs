/*
 * Makes the type-validation catalog revision request a WCF message contract. Its body members,
 * including the optional state, all come from the generated base, and each constructor passes
 * straight through to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CreateProcedureTypeValidationCatalogRevisionRequestMessage : Generated.CreateProcedureTypeValidationCatalogRevisionRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so outside code must supply a caller or request info.
		/// </summary>
		protected CreateProcedureTypeValidationCatalogRevisionRequestMessage() : base()
		{
		}

		public CreateProcedureTypeValidationCatalogRevisionRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public CreateProcedureTypeValidationCatalogRevisionRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
