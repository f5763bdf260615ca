/*
 * WCF message contract for the pendent-timeouts reply. Success and ErrorMessage are inherited, and
 * the public empty constructor starts them at false and null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage : Generated.ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessageGenerated
	{

	
		public ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage() : base()
		{
		}

	}
}
