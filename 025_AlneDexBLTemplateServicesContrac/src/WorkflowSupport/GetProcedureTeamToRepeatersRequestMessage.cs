/*
 * Declares the request type that names one procedure team by id, built on
 * GetProcedureTeamToRepeatersRequestMessageGenerated. It adds no members, and its three
 * constructors pass their arguments straight to the base. Because the parameterless one is
 * protected, outside code has to provide an IRequestCaller or a RequestMessageInfo.
 */
using System.ServiceModel; 
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated;
 

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    [MessageContract]
    public class GetProcedureTeamToRepeatersRequestMessage : GetProcedureTeamToRepeatersRequestMessageGenerated
	{
		#region Constructors 
		#region GetProcedureTeamToRepeatersRequestMessage()
		protected GetProcedureTeamToRepeatersRequestMessage() : base ()
		{ }
		#endregion

		#region GetProcedureTeamToRepeatersRequestMessage(IRequestCaller)
		/// <summary>
		/// Constructs a GetProcedureTeamToRepeatersRequestMessage with requestor info.
		/// </summary>
		public GetProcedureTeamToRepeatersRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{ }
		#endregion

		#region GetProcedureTeamToRepeatersRequestMessage(RequestorInfo reqInfo)
		/// <summary>
		/// Constructs a GetProcedureTeamToRepeatersRequestMessage with basic requestor info.
		/// </summary>
		public GetProcedureTeamToRepeatersRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{ }
		#endregion
		#endregion

    }
}
