/*
 * Makes the DorviFens-listing request a WCF message contract. It inherits the instance identifier
 * from the generated base and passes the caller or request info straight through.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class GetDorviFensForProcedureProfileInstanceRequestMessage : Generated.GetDorviFensForProcedureProfileInstanceRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so a request cannot be created publicly without a caller or request info.
		/// </summary>
		protected GetDorviFensForProcedureProfileInstanceRequestMessage() : base()
		{
		}

		public GetDorviFensForProcedureProfileInstanceRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public GetDorviFensForProcedureProfileInstanceRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
