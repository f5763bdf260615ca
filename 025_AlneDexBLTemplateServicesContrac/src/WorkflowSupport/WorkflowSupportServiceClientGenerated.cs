/*
 * Implements IWorkflowSupportService as a client proxy on top of ServiceClientBase. Each of the
 * six operations sends its request through Channel.Service and wraps the call in the same three
 * hooks, all keyed by one operation-name string. BeforeRequest runs first. On an exception,
 * OnError receives it before it is rethrown. AfterRequest runs in the finally block on every path,
 * after OnError when one fires.
 */
namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport
{
    #region Using Directives

    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts;

    #endregion // End - Using Directives

	/// <summary>
	/// Abstract, so callers use the WorkflowSupportServiceClient subclass; the virtual operations
	/// let it override any call.
	/// </summary>
	public abstract class WorkflowSupportServiceClientGenerated : ServiceClientBase<IWorkflowSupportService>, IWorkflowSupportService
    {
        public WorkflowSupportServiceClientGenerated()
        {
        }
        
        public WorkflowSupportServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public WorkflowSupportServiceClientGenerated(EndpointAddress address) : 
                base(address)
        {
        }
        
        public WorkflowSupportServiceClientGenerated(string endpointName, EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        public WorkflowSupportServiceClientGenerated(EndpointAddress address, Binding binding) : 
                base(address, binding)
        {
        }
        
        /// <summary>
        /// Hook order on failure is BeforeRequest, the service call, OnError, rethrow, then
        /// AfterRequest; on success, OnError is skipped.
        /// </summary>
        public virtual CloseActivityResponseMessage CloseActivity(CloseActivityRequestMessage request)
        {
            try 
            {
                // Inside the try, so if this hook itself throws, OnError and AfterRequest still
                // run for it.
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.CloseActivity", request);
                
                return Channel.Service.CloseActivity(request);
			}
			catch(Exception ex)
			{
				// The name string must match the one passed to BeforeRequest and AfterRequest, or
				// the hooks see unrelated operations.
				Channel.OnError("BusinessLine.WorkflowSupport.CloseActivity", request, ex);
				// A bare throw keeps the original exception and stack trace for the caller.
				throw;
			}
			finally
			{
				// Runs even after the return above has produced its value, so AfterRequest fires
				// before the response reaches the caller.
				Channel.AfterRequest("BusinessLine.WorkflowSupport.CloseActivity", request);
			}
        }
        
        public virtual CommitApprovalTaskResponseMessage CommitApprovalTask(CommitApprovalTaskRequestMessage request)
        {
            try 
            {
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.CommitApprovalTask", request);
                
                return Channel.Service.CommitApprovalTask(request);
			}
			catch(Exception ex)
			{
				Channel.OnError("BusinessLine.WorkflowSupport.CommitApprovalTask", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.WorkflowSupport.CommitApprovalTask", request);
			}
        }
        
        /// <summary>
        /// Same hook pattern; the SaveTeamRequestMessage holds both the approval task and the team,
        /// and the response carries the saved team.
        /// </summary>
        public virtual SaveTeamResponseMessage SaveTeam(SaveTeamRequestMessage request)
        {
            try 
            {
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.SaveTeam", request);
                
                return Channel.Service.SaveTeam(request);
			}
			catch(Exception ex)
			{
				Channel.OnError("BusinessLine.WorkflowSupport.SaveTeam", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.WorkflowSupport.SaveTeam", request);
			}
        }
        
        public virtual GetAvailableProcedureTeamsResponseMessage GetAvailableProcedureTeams(GetAvailableProcedureTeamsRequestMessage request)
        {
            try 
            {
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.GetAvailableProcedureTeams", request);
                
                return Channel.Service.GetAvailableProcedureTeams(request);
			}
			catch(Exception ex)
			{
				Channel.OnError("BusinessLine.WorkflowSupport.GetAvailableProcedureTeams", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.WorkflowSupport.GetAvailableProcedureTeams", request);
			}
        }
        
        /// <summary>
        /// The request carries only the process instance id, 0 if never set; the response has no
        /// body members of its own.
        /// </summary>
        public virtual StartProcessResponseMessage StartProcess(StartProcessRequestMessage request)
        {
            try 
            {
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.StartProcess", request);
                
                return Channel.Service.StartProcess(request);
			}
			catch(Exception ex)
			{
				Channel.OnError("BusinessLine.WorkflowSupport.StartProcess", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.WorkflowSupport.StartProcess", request);
			}
        }
        
        /// <summary>
        /// Last of the six operations, following the same pattern; the response holds a single
        /// procedure team.
        /// </summary>
        public virtual GetProcedureTeamToRepeatersResponseMessage GetProcedureTeamToRepeaters(GetProcedureTeamToRepeatersRequestMessage request)
        {
            try 
            {
                Channel.BeforeRequest("BusinessLine.WorkflowSupport.GetProcedureTeamToRepeaters", request);
                
                return Channel.Service.GetProcedureTeamToRepeaters(request);
			}
			catch(Exception ex)
			{
				Channel.OnError("BusinessLine.WorkflowSupport.GetProcedureTeamToRepeaters", request, ex);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.WorkflowSupport.GetProcedureTeamToRepeaters", request);
			}
        }
    }
}
