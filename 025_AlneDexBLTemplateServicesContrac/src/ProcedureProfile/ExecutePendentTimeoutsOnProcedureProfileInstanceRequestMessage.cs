/*
 * Makes the pendent-timeouts request for one procedure profile instance a WCF message contract. It
 * inherits the identifier body member and forwards the caller or request-info argument to the
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage : Generated.ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessageGenerated
	{
	
		/// <summary>
		/// Protected, so a public caller must provide a caller or request info.
		/// </summary>
		protected ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage() : base()
		{
		}

		public ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}

		public ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}	
}
