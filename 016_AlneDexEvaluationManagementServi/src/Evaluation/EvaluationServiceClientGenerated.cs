/*
 * Wraps every operation of IEvaluationService in a client that forwards each request to
 * Channel.Service and reports the call to three channel hooks around it. Every method has the same
 * shape: BeforeRequest with an operation label, then the service call, then OnError with the
 * caught exception before it is rethrown, and AfterRequest in a finally block so it runs after
 * success and after failure. The label is the fixed prefix "EvaluationManagement.Evaluation."
 * followed by the method's own name, and all three hooks get the same label. The class is
 * abstract, so callers use it through a subclass, which may override any of the virtual
 * operations. The constructors only choose how the base client is set up.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    using System;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    /// <summary>
    /// The class is both a ServiceClientBase over IEvaluationService and an IEvaluationService
    /// itself, so an instance can be used wherever the contract is expected while every call still
    /// passes through the channel hooks. It declares no fields, so any state lives behind Channel.
    /// </summary>
    public abstract class EvaluationServiceClientGenerated : ServiceClientBase<IEvaluationService>, IEvaluationService
    {
        /// <summary>
        /// Adds nothing to the base constructor, so the endpoint depends entirely on how the
        /// parameterless ServiceClientBase constructor resolves it.
        /// </summary>
        public EvaluationServiceClientGenerated()
        {
        }

        /// <summary>
        /// Passes the endpoint configuration name unchanged to the base class, which decides how
        /// that name is looked up.
        /// </summary>
        public EvaluationServiceClientGenerated(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Forwards only an address and leaves the choice of binding to the base class.
        /// </summary>
        public EvaluationServiceClientGenerated(EndpointAddress address) : 
                base(address)
        {
        }

        /// <summary>
        /// Forwards both the endpoint name and an explicit address, in that order, to the matching
        /// base constructor.
        /// </summary>
        public EvaluationServiceClientGenerated(string endpointName, EndpointAddress address) : 
                base(endpointName, address)
        {
        }

        /// <summary>
        /// Forwards an explicit address and binding, for callers that set up the connection in code
        /// rather than by endpoint name.
        /// </summary>
        public EvaluationServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding) : 
                base(address, binding)
        {
        }
    
        /// <summary>
        /// Nothing here checks the argument, so a null request reaches the hooks and the service
        /// unchanged. On success the order is: BeforeRequest, then the service call, then
        /// AfterRequest, and only then does the caller get the response.
        /// </summary>
        public virtual MathFunctionSearchResponseMessage MathFunctionSearch(MathFunctionSearchRequestMessage request)
        {
            try
            {
                // BeforeRequest sits inside the try block. If it throws, OnError and AfterRequest
                // still run, but the service call is skipped.
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.MathFunctionSearch", request);
                // The return value is computed before the finally block runs. AfterRequest
                // therefore runs after the service has answered but before the caller gets the
                // response. If AfterRequest throws, its exception replaces the response.
                return this.Channel.Service.MathFunctionSearch(request);
            }
            catch (global::System.Exception ex)
            {
                // Catching System.Exception means every failure is reported under the same label
                // with the original request. This includes failures raised by BeforeRequest
                // itself.
                this.Channel.OnError("EvaluationManagement.Evaluation.MathFunctionSearch", request, ex);
                // The bare throw rethrows the caught exception with its stack trace intact, so
                // callers see the original failure rather than a wrapper. If OnError itself
                // throws, that new exception propagates instead, and AfterRequest still runs.
                throw;
            }
            finally
            {
                // Runs on every exit path, so each BeforeRequest gets a matching AfterRequest with
                // the same label and request.
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.MathFunctionSearch", request);
            }
        }

        /// <summary>
        /// On failure the order is: BeforeRequest, then the service throws, then OnError gets the
        /// exception, then AfterRequest runs, and finally the exception leaves the method.
        /// </summary>
        public virtual EvaluationSystemDeactivateResponseMessage EvaluationSystemDeactivate(EvaluationSystemDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.EvaluationSystemDeactivate", request);
                return this.Channel.Service.EvaluationSystemDeactivate(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.EvaluationSystemDeactivate", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.EvaluationSystemDeactivate", request);
            }
        }

        /// <summary>
        /// The label must stay exactly the method name after the prefix. It is the only argument
        /// that names the operation, so a mismatched string would report these calls under another
        /// operation's name.
        /// </summary>
        public virtual RemoveRuleFromEvaluationSystemResponseMessage RemoveRuleFromEvaluationSystem(RemoveRuleFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.RemoveRuleFromEvaluationSystem", request);
                return this.Channel.Service.RemoveRuleFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.RemoveRuleFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.RemoveRuleFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// An override in a subclass replaces this whole wrapper. An override that does not call
        /// the base implementation skips all three hooks.
        /// </summary>
        public virtual InitMathFunctionEditModelResponseMessage InitMathFunctionEditModel(InitMathFunctionEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitMathFunctionEditModel", request);
                return this.Channel.Service.InitMathFunctionEditModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitMathFunctionEditModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitMathFunctionEditModel", request);
            }
        }

        /// <summary>
        /// Worked example of the label: the prefix "EvaluationManagement.Evaluation." plus the name
        /// ValidateEvaluationSystem gives
        /// "EvaluationManagement.Evaluation.ValidateEvaluationSystem", which is passed to all three
        /// hooks.
        /// </summary>
        public virtual ValidateEvaluationSystemResponseMessage ValidateEvaluationSystem(ValidateEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.ValidateEvaluationSystem", request);
                return this.Channel.Service.ValidateEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.ValidateEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.ValidateEvaluationSystem", request);
            }
        }

        /// <summary>
        /// The same request variable goes to each hook and to the service. The wrapper itself never
        /// builds, replaces or inspects a request.
        /// </summary>
        public virtual InitMathFunctionManagementModelResponseMessage InitMathFunctionManagementModel(InitMathFunctionManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitMathFunctionManagementModel", request);
                return this.Channel.Service.InitMathFunctionManagementModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitMathFunctionManagementModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitMathFunctionManagementModel", request);
            }
        }

        /// <summary>
        /// Each operation has its own response type, but the wrapper treats them all alike: it
        /// neither inspects nor wraps what Channel.Service returns.
        /// </summary>
        public virtual GetVariablesFromEvaluationSystemResponseMessage GetVariablesFromEvaluationSystem(GetVariablesFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.GetVariablesFromEvaluationSystem", request);
                return this.Channel.Service.GetVariablesFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.GetVariablesFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.GetVariablesFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// OnError fires only when an exception is thrown. A response that reports a problem in its
        /// own content takes the success path and gets only AfterRequest.
        /// </summary>
        public virtual InitEvaluationMatrixEditModelResponseMessage InitEvaluationMatrixEditModel(InitEvaluationMatrixEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitEvaluationMatrixEditModel", request);
                return this.Channel.Service.InitEvaluationMatrixEditModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitEvaluationMatrixEditModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitEvaluationMatrixEditModel", request);
            }
        }

        /// <summary>
        /// Channel is accessed anew for each hook call and for the service call, and the class
        /// keeps nothing between them.
        /// </summary>
        public virtual InitEvaluationMatrixManagementModelResponseMessage InitEvaluationMatrixManagementModel(InitEvaluationMatrixManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitEvaluationMatrixManagementModel", request);
                return this.Channel.Service.InitEvaluationMatrixManagementModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitEvaluationMatrixManagementModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitEvaluationMatrixManagementModel", request);
            }
        }

        /// <summary>
        /// The call is synchronous: the method blocks until Channel.Service returns or throws, and
        /// AfterRequest runs on the calling thread before control returns.
        /// </summary>
        public virtual InitEvaluationSystemManagementBulkActionModelResponseMessage InitEvaluationSystemManagementBulkActionModel(InitEvaluationSystemManagementBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitEvaluationSystemManagementBulkActionModel", request);
                return this.Channel.Service.InitEvaluationSystemManagementBulkActionModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitEvaluationSystemManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitEvaluationSystemManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The wrapper has no retry. A single failure is reported once through OnError and then
        /// passed on to the caller.
        /// </summary>
        public virtual SaveScaleToEvaluationSystemResponseMessage SaveScaleToEvaluationSystem(SaveScaleToEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveScaleToEvaluationSystem", request);
                return this.Channel.Service.SaveScaleToEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveScaleToEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveScaleToEvaluationSystem", request);
            }
        }

        /// <summary>
        /// If the service returns normally but AfterRequest throws, the caller gets AfterRequest's
        /// exception instead of the response. OnError is not called in that case, because the
        /// finally block runs outside the catch.
        /// </summary>
        public virtual RemoveWeightingModelsFromEvaluationSystemResponseMessage RemoveWeightingModelsFromEvaluationSystem(RemoveWeightingModelsFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.RemoveWeightingModelsFromEvaluationSystem", request);
                return this.Channel.Service.RemoveWeightingModelsFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.RemoveWeightingModelsFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.RemoveWeightingModelsFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// If BeforeRequest throws here, OnError still reports the failure even though the request
        /// never reached the service, so hook consumers cannot assume the service was contacted.
        /// </summary>
        public virtual InitSimulateEvaluationModelResponseMessage InitSimulateEvaluationModel(InitSimulateEvaluationModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitSimulateEvaluationModel", request);
                return this.Channel.Service.InitSimulateEvaluationModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitSimulateEvaluationModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitSimulateEvaluationModel", request);
            }
        }

        /// <summary>
        /// Follows the same before, call, error and after sequence. The only part that differs from
        /// the other operations is the label ending in InitEvaluationSystemManagementModel and the
        /// request and response types.
        /// </summary>
        public virtual InitEvaluationSystemManagementModelResponseMessage InitEvaluationSystemManagementModel(InitEvaluationSystemManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitEvaluationSystemManagementModel", request);
                return this.Channel.Service.InitEvaluationSystemManagementModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitEvaluationSystemManagementModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitEvaluationSystemManagementModel", request);
            }
        }

        /// <summary>
        /// The catch has no filter, so even an exception from a cancelled or aborted call is
        /// reported to OnError under this label before it is rethrown.
        /// </summary>
        public virtual InitWeightingModelManagementModelResponseMessage InitWeightingModelManagementModel(InitWeightingModelManagementModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitWeightingModelManagementModel", request);
                return this.Channel.Service.InitWeightingModelManagementModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitWeightingModelManagementModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitWeightingModelManagementModel", request);
            }
        }

        /// <summary>
        /// A failure leaves nothing to undo on the client side. The wrapper changes no local state,
        /// so whether the removal took effect is decided only by the service's outcome.
        /// </summary>
        public virtual RemoveVariableFromEvaluationSystemResponseMessage RemoveVariableFromEvaluationSystem(RemoveVariableFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.RemoveVariableFromEvaluationSystem", request);
                return this.Channel.Service.RemoveVariableFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.RemoveVariableFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.RemoveVariableFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// The label ends in RemoveCriteriaFromEvaluationSystem. Keep it in step with the method
        /// name when renaming, because the compiler does not check it.
        /// </summary>
        public virtual RemoveCriteriaFromEvaluationSystemResponseMessage RemoveCriteriaFromEvaluationSystem(RemoveCriteriaFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.RemoveCriteriaFromEvaluationSystem", request);
                return this.Channel.Service.RemoveCriteriaFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.RemoveCriteriaFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.RemoveCriteriaFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// Saving and the matching removal are separate operations with separate labels. Nothing in
        /// this class links or orders them, so any sequence the caller needs must be enforced
        /// elsewhere.
        /// </summary>
        public virtual SaveVariableToEvaluationSystemResponseMessage SaveVariableToEvaluationSystem(SaveVariableToEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveVariableToEvaluationSystem", request);
                return this.Channel.Service.SaveVariableToEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveVariableToEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveVariableToEvaluationSystem", request);
            }
        }

        /// <summary>
        /// The response from Channel.Service is returned as is, including null if the service
        /// produces one. The wrapper adds no default.
        /// </summary>
        public virtual SaveRuleToEvaluationSystemResponseMessage SaveRuleToEvaluationSystem(SaveRuleToEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveRuleToEvaluationSystem", request);
                return this.Channel.Service.SaveRuleToEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveRuleToEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveRuleToEvaluationSystem", request);
            }
        }

        /// <summary>
        /// SaveEvaluationSystem and SaveEvaluationSystemAsNew are distinct contract members with
        /// distinct labels, so the hooks can tell the two kinds of save apart.
        /// </summary>
        public virtual SaveEvaluationSystemResponseMessage SaveEvaluationSystem(SaveEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveEvaluationSystem", request);
                return this.Channel.Service.SaveEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveEvaluationSystem", request);
            }
        }

        /// <summary>
        /// Exceptions from this lookup follow the same path as those from write operations:
        /// OnError, then AfterRequest, then rethrow. The wrapper makes no distinction between reads
        /// and writes.
        /// </summary>
        public virtual GetVariablesFromMathFunctionResponseMessage GetVariablesFromMathFunction(GetVariablesFromMathFunctionRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.GetVariablesFromMathFunction", request);
                return this.Channel.Service.GetVariablesFromMathFunction(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.GetVariablesFromMathFunction", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.GetVariablesFromMathFunction", request);
            }
        }

        /// <summary>
        /// If this virtual method is overridden to call base, the hooks run inside the base call.
        /// Any work the override does before or after falls outside the hooks' bracket.
        /// </summary>
        public virtual SaveEvaluationSystemAsNewResponseMessage SaveEvaluationSystemAsNew(SaveEvaluationSystemAsNewRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveEvaluationSystemAsNew", request);
                return this.Channel.Service.SaveEvaluationSystemAsNew(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveEvaluationSystemAsNew", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveEvaluationSystemAsNew", request);
            }
        }

        /// <summary>
        /// The request is passed unchanged. Any selection it carries is interpreted only by the
        /// service, not by this wrapper.
        /// </summary>
        public virtual ApplySelectedFunctionToVariableResponseMessage ApplySelectedFunctionToVariable(ApplySelectedFunctionToVariableRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.ApplySelectedFunctionToVariable", request);
                return this.Channel.Service.ApplySelectedFunctionToVariable(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.ApplySelectedFunctionToVariable", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.ApplySelectedFunctionToVariable", request);
            }
        }

        /// <summary>
        /// Each call stands alone: the wrapper keeps no cache, so two identical requests each reach
        /// the service and each produce a full set of hook calls.
        /// </summary>
        public virtual GetCriteriaFromEvaluationSystemResponseMessage GetCriteriaFromEvaluationSystem(GetCriteriaFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.GetCriteriaFromEvaluationSystem", request);
                return this.Channel.Service.GetCriteriaFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.GetCriteriaFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.GetCriteriaFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// Because AfterRequest is in the finally block, hook consumers can count these calls
        /// reliably: every BeforeRequest under this label is followed by exactly one AfterRequest,
        /// whatever the outcome.
        /// </summary>
        public virtual SaveWeightingModelToEvaluationSystemResponseMessage SaveWeightingModelToEvaluationSystem(SaveWeightingModelToEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveWeightingModelToEvaluationSystem", request);
                return this.Channel.Service.SaveWeightingModelToEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveWeightingModelToEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveWeightingModelToEvaluationSystem", request);
            }
        }

        /// <summary>
        /// The catch variable is named ex and is passed to OnError as the third argument, after the
        /// label and the request, in the same order as in every other operation.
        /// </summary>
        public virtual InitSelectEvaluationSystemModelResponseMessage InitSelectEvaluationSystemModel(InitSelectEvaluationSystemModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitSelectEvaluationSystemModel", request);
                return this.Channel.Service.InitSelectEvaluationSystemModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitSelectEvaluationSystemModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitSelectEvaluationSystemModel", request);
            }
        }

        /// <summary>
        /// Paired with SaveScaleToEvaluationSystem only by name. The two operations share no code
        /// path or state here.
        /// </summary>
        public virtual RemoveScaleFromEvaluationSystemResponseMessage RemoveScaleFromEvaluationSystem(RemoveScaleFromEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.RemoveScaleFromEvaluationSystem", request);
                return this.Channel.Service.RemoveScaleFromEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.RemoveScaleFromEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.RemoveScaleFromEvaluationSystem", request);
            }
        }

        /// <summary>
        /// An exception thrown by the service is neither translated nor wrapped. The caller
        /// receives the same exception instance that OnError saw.
        /// </summary>
        public virtual ApplySelectedFunctionToScaleResponseMessage ApplySelectedFunctionToScale(ApplySelectedFunctionToScaleRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.ApplySelectedFunctionToScale", request);
                return this.Channel.Service.ApplySelectedFunctionToScale(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.ApplySelectedFunctionToScale", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.ApplySelectedFunctionToScale", request);
            }
        }

        /// <summary>
        /// Follows the uniform pattern. The label string is the only operation-specific value the
        /// hooks see besides the request.
        /// </summary>
        public virtual InitEvaluationSystemEditModelResponseMessage InitEvaluationSystemEditModel(InitEvaluationSystemEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitEvaluationSystemEditModel", request);
                return this.Channel.Service.InitEvaluationSystemEditModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitEvaluationSystemEditModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitEvaluationSystemEditModel", request);
            }
        }

        /// <summary>
        /// Calls through this wrapper can overlap only if the caller makes them overlap. The class
        /// adds no locking, so concurrent calls share whatever Channel provides.
        /// </summary>
        public virtual InitSelectMathFunctionModelResponseMessage InitSelectMathFunctionModel(InitSelectMathFunctionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitSelectMathFunctionModel", request);
                return this.Channel.Service.InitSelectMathFunctionModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitSelectMathFunctionModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitSelectMathFunctionModel", request);
            }
        }

        /// <summary>
        /// Search requests travel the same route as every other operation. The wrapper passes no
        /// paging or filtering value separately; all of it stays inside the request object.
        /// </summary>
        public virtual WeightingModelSearchResponseMessage WeightingModelSearch(WeightingModelSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.WeightingModelSearch", request);
                return this.Channel.Service.WeightingModelSearch(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.WeightingModelSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.WeightingModelSearch", request);
            }
        }

        /// <summary>
        /// The label ends in EvaluationMatrixSearch. Its sibling searches use their own suffixes,
        /// so hook consumers can group calls by operation.
        /// </summary>
        public virtual EvaluationMatrixSearchResponseMessage EvaluationMatrixSearch(EvaluationMatrixSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.EvaluationMatrixSearch", request);
                return this.Channel.Service.EvaluationMatrixSearch(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.EvaluationMatrixSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.EvaluationMatrixSearch", request);
            }
        }

        /// <summary>
        /// When the service throws, the method never completes normally. The only way a result
        /// reaches the caller is the return inside the try block.
        /// </summary>
        public virtual EvaluationSystemSearchResponseMessage EvaluationSystemSearch(EvaluationSystemSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.EvaluationSystemSearch", request);
                return this.Channel.Service.EvaluationSystemSearch(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.EvaluationSystemSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.EvaluationSystemSearch", request);
            }
        }

        /// <summary>
        /// The same sequence applies: BeforeRequest, service call, OnError only on exception,
        /// AfterRequest always.
        /// </summary>
        public virtual InitWeightingModelEditModelResponseMessage InitWeightingModelEditModel(InitWeightingModelEditModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.InitWeightingModelEditModel", request);
                return this.Channel.Service.InitWeightingModelEditModel(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.InitWeightingModelEditModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.InitWeightingModelEditModel", request);
            }
        }

        /// <summary>
        /// EvaluationSystemActivate and EvaluationSystemDeactivate are independent calls. Nothing
        /// here stops them from being issued in any order or repeated, so duplicates reach the
        /// service as they are.
        /// </summary>
        public virtual EvaluationSystemActivateResponseMessage EvaluationSystemActivate(EvaluationSystemActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.EvaluationSystemActivate", request);
                return this.Channel.Service.EvaluationSystemActivate(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.EvaluationSystemActivate", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.EvaluationSystemActivate", request);
            }
        }

        /// <summary>
        /// The request goes to the service exactly once per call. A failure is reported and
        /// rethrown without a second attempt.
        /// </summary>
        public virtual SaveCriteriaToEvaluationSystemResponseMessage SaveCriteriaToEvaluationSystem(SaveCriteriaToEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.SaveCriteriaToEvaluationSystem", request);
                return this.Channel.Service.SaveCriteriaToEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.SaveCriteriaToEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.SaveCriteriaToEvaluationSystem", request);
            }
        }

        /// <summary>
        /// CUDEvaluationSystem is wrapped exactly like the other operations, with the label
        /// "EvaluationManagement.Evaluation.CUDEvaluationSystem" going to each of the three hooks.
        /// </summary>
        public virtual CUDEvaluationSystemResponseMessage CUDEvaluationSystem(CUDEvaluationSystemRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("EvaluationManagement.Evaluation.CUDEvaluationSystem", request);
                return this.Channel.Service.CUDEvaluationSystem(request);
            }
            catch (global::System.Exception ex)
            {
                this.Channel.OnError("EvaluationManagement.Evaluation.CUDEvaluationSystem", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("EvaluationManagement.Evaluation.CUDEvaluationSystem", request);
            }
        }
    }
}
