/*
 * Makes the catalog-name request a WCF message contract. Its identifier body member is inherited
 * from the generated base, and each constructor forwards to the base overload with the same
 * parameter.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class GetCatalogNameFromProcedureProfileRequestMessage : Generated.GetCatalogNameFromProcedureProfileRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so public code must pass a caller or request info.
		/// </summary>
		protected GetCatalogNameFromProcedureProfileRequestMessage() : base()
		{
		}

		public GetCatalogNameFromProcedureProfileRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public GetCatalogNameFromProcedureProfileRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
