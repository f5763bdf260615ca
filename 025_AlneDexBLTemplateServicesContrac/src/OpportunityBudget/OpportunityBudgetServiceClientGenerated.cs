/*
 * Abstract client that implements the opportunity-budget service interface by forwarding each
 * operation to base.Channel.Service. Every wrapper keeps the same order: BeforeRequest with a
 * fixed operation name and the request, then the service call. On any exception it calls OnError
 * and rethrows, and it calls AfterRequest in every case. The constructors only hand endpoint
 * details to the generic base client, and OpportunityBudgetServiceClient is the concrete class
 * that derives from this one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    public abstract partial class OpportunityBudgetServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.IOpportunityBudgetService>, AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.IOpportunityBudgetService
    {
        
        public OpportunityBudgetServiceClientGenerated()
        {
        }
        
        public OpportunityBudgetServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public OpportunityBudgetServiceClientGenerated(System.ServiceModel.EndpointAddress address) : 
                base(address)
        {
        }
        
        public OpportunityBudgetServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : 
                base(endpointName, address)
        {
        }
        
        public OpportunityBudgetServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }



        /// <summary>
        /// Virtual, like every wrapper here, so a subclass can override one operation without
        /// touching the others.
        /// </summary>
        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.AddBudgetGroupToBudgetResponseMessage AddBudgetGroupToBudget(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.AddBudgetGroupToBudgetRequestMessage request)
        {
            try {
				// BeforeRequest is inside the try, so if it throws, OnError and AfterRequest still
				// run for this request.
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.AddBudgetGroupToBudget", request);
                // The response comes straight from the service object; nothing here inspects or
                // alters it.
                return base.Channel.Service.AddBudgetGroupToBudget(request);
				} catch (System.Exception e) { 
					// OnError gets the same operation name and request as the other two hooks,
					// plus the exception.
					base.Channel.OnError("BusinessLine.OpportunityBudget.AddBudgetGroupToBudget", request, e);
					// A bare throw rethrows the original exception with its stack trace intact, so
					// callers see the service's failure rather than a wrapped one.
					throw;
				} finally { 
					// Runs after both success and failure; on failure it runs after OnError. Trace
					// for a fault in the service call: BeforeRequest, OnError, AfterRequest, and
					// then the exception reaches the caller.
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.AddBudgetGroupToBudget", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BusinessLineRideRequestAuthorizationResponseMessage BusinessLineRideRequestAuthorization(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BusinessLineRideRequestAuthorizationRequestMessage request)
        {
            try {
				// The name string is all the hooks have to tell operations apart. It follows the
				// pattern BusinessLine.OpportunityBudget plus the method name, and all three
				// copies in a wrapper must match.
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.BusinessLineRideRequestAuthorization", request);
                return base.Channel.Service.BusinessLineRideRequestAuthorization(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.BusinessLineRideRequestAuthorization", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.BusinessLineRideRequestAuthorization", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.SaveOpportunityBudgetResponseMessage SaveOpportunityBudget(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.SaveOpportunityBudgetRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.SaveOpportunityBudget", request);
                // The request is passed on as given; this wrapper does no null check, so a null
                // request reaches the hooks and the service unchanged.
                return base.Channel.Service.SaveOpportunityBudget(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.SaveOpportunityBudget", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.SaveOpportunityBudget", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelResponseMessage InitOpportunityBudgetEditModel(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.InitOpportunityBudgetEditModel", request);
                return base.Channel.Service.InitOpportunityBudgetEditModel(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.InitOpportunityBudgetEditModel", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.InitOpportunityBudgetEditModel", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueResponseMessage BudgetDataApplyGlobalValue(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.BudgetDataApplyGlobalValueRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.BudgetDataApplyGlobalValue", request);
                return base.Channel.Service.BudgetDataApplyGlobalValue(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.BudgetDataApplyGlobalValue", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.BudgetDataApplyGlobalValue", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.UpdateBudgetGroupToBudgetResponseMessage UpdateBudgetGroupToBudget(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.UpdateBudgetGroupToBudgetRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.UpdateBudgetGroupToBudget", request);
                // Same wrapper shape as the others; only the operation name and the service method
                // differ.
                return base.Channel.Service.UpdateBudgetGroupToBudget(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.UpdateBudgetGroupToBudget", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.UpdateBudgetGroupToBudget", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.DeleteBudgetsResponseMessage DeleteBudgets(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.DeleteBudgetsRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.DeleteBudgets", request);
                return base.Channel.Service.DeleteBudgets(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.DeleteBudgets", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.DeleteBudgets", request); 
				}
		}

        public virtual AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.CreateOpportunityBudgetResponseMessage CreateOpportunityBudget(AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.CreateOpportunityBudgetRequestMessage request)
        {
            try {
				base.Channel.BeforeRequest("BusinessLine.OpportunityBudget.CreateOpportunityBudget", request);
                // Unlike a return value inside a finally block, the return here hands back the
                // service result after AfterRequest has run.
                return base.Channel.Service.CreateOpportunityBudget(request);
				} catch (System.Exception e) { 
					base.Channel.OnError("BusinessLine.OpportunityBudget.CreateOpportunityBudget", request, e);
					throw;
				} finally { 
					base.Channel.AfterRequest("BusinessLine.OpportunityBudget.CreateOpportunityBudget", request); 
				}
		}
	}
}
