/*
 * Declares the response type for fetching available procedure teams; the list of teams lives in
 * GetAvailableProcedureTeamsResponseMessageGenerated, and the public constructor only calls that
 * base.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class GetAvailableProcedureTeamsResponseMessage : GetAvailableProcedureTeamsResponseMessageGenerated
	{
		#region Constructors 
		#region GetAvailableProcedureTeamsResponseMessage()
		public GetAvailableProcedureTeamsResponseMessage() : base ()
		{ }
		#endregion
		#endregion
    }
}
