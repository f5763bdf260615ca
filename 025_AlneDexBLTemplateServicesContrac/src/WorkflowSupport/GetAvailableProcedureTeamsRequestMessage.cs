/*
 * Declares the request type for fetching available procedure teams on top of
 * GetAvailableProcedureTeamsRequestMessageGenerated, which holds the company code, catalog name
 * and version, and the buyer-side flag. It adds no members: the three constructors forward
 * unchanged, and the protected parameterless one makes callers supply requestor data.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;
 

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class GetAvailableProcedureTeamsRequestMessage : GetAvailableProcedureTeamsRequestMessageGenerated
	{
		#region Constructors 
		#region GetAvailableProcedureTeamsRequestMessage()
		protected GetAvailableProcedureTeamsRequestMessage() : base ()
		{ }
		#endregion

		#region GetAvailableProcedureTeamsRequestMessage(IRequestCaller)
		/// <summary>
		/// Constructs a GetAvailableProcedureTeamsRequestMessage with requestor info.
		/// </summary>
		public GetAvailableProcedureTeamsRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{ }
		#endregion

		#region GetAvailableProcedureTeamsRequestMessage(RequestorInfo reqInfo)
		/// <summary>
		/// Constructs a GetAvailableProcedureTeamsRequestMessage with basic requestor info.
		/// </summary>
		public GetAvailableProcedureTeamsRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{ }
		#endregion
		#endregion

    }
}
