/*
 * Gives callers a typed proxy for the evaluation scale service: each of the six operations passes
 * its request message to base.Channel.Service and returns that call's result as is. Every
 * operation wraps the call in the same three hooks on base.Channel, keyed by a string of the form
 * EvaluationManagement.EvaluationScale.<operation>: BeforeRequest first, OnError only when
 * something throws, and AfterRequest last in every case. The constructors pass endpoint
 * configuration names, addresses and bindings straight to ServiceClientBase. The class is
 * abstract, so callers create a subclass such as EvaluationScaleServiceClient, and every operation
 * is virtual.
 */
using System;
using System.ServiceModel;

using System.Net.Security;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    /// This is a generated class, please do not modify it. Additional functionality
    /// can be added in the non-generated version located in EvaluationManagement\EvaluationScale\EvaluationScaleServiceClient.cs
    /// </summary>
    public abstract class EvaluationScaleServiceClientGenerated : ServiceClientBase<IEvaluationScaleService>, IEvaluationScaleService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleServiceClientGenerated" /> class.
        /// </summary>
        public EvaluationScaleServiceClientGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleServiceClientGenerated" /> class.
        /// </summary>
        public EvaluationScaleServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleServiceClientGenerated" /> class.
        /// </summary>
        public EvaluationScaleServiceClientGenerated(System.ServiceModel.EndpointAddress address) : base(address)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleServiceClientGenerated" /> class.
        /// </summary>
        public EvaluationScaleServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EvaluationScaleServiceClientGenerated" /> class.
        /// </summary>
        public EvaluationScaleServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }

        /// <summary>
        /// Invoke InitEvaluationScaleEditModel and sets up request and response tracing.
        /// </summary>
        public virtual InitEvaluationScaleEditModelResponseMessage InitEvaluationScaleEditModel(InitEvaluationScaleEditModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError and then AfterRequest
            // still run for this request before the exception reaches the caller.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.InitEvaluationScaleEditModel", request);
                // The result is handed back only after the finally block has run AfterRequest;
                // this proxy does not inspect or alter it.
                return base.Channel.Service.InitEvaluationScaleEditModel(request);
            }
            catch (Exception ex)
            {
                // OnError receives the same operation name and request as BeforeRequest, plus the
                // exception. The bare throw that follows rethrows the original exception with its
                // stack trace intact, so the caller still sees it unless OnError itself throws.
                base.Channel.OnError("EvaluationManagement.EvaluationScale.InitEvaluationScaleEditModel", request, ex);
                throw;
            }
            finally
            {
                
                // Runs on success and on failure, after OnError in the failure case, so each call
                // of this method reaches AfterRequest once. The name literal appears three times
                // in the method, so renaming an operation means updating every copy.
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.InitEvaluationScaleEditModel", request);
            
            }
            
        }
        
        /// <summary>
        /// Invoke InitRelativeEvaluationScaleManagementModel and sets up request and response tracing.
        /// </summary>
        public virtual InitRelativeEvaluationScaleManagementModelResponseMessage InitRelativeEvaluationScaleManagementModel(InitRelativeEvaluationScaleManagementModelRequestMessage request)
        {
            // Same before, call, error and after sequence as InitEvaluationScaleEditModel, keyed
            // by this operation's own name string.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.InitRelativeEvaluationScaleManagementModel", request);
                return base.Channel.Service.InitRelativeEvaluationScaleManagementModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("EvaluationManagement.EvaluationScale.InitRelativeEvaluationScaleManagementModel", request, ex);
                throw;
            }
            finally
            {
                
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.InitRelativeEvaluationScaleManagementModel", request);
            
            }
            
        }
        
        /// <summary>
        /// Invoke InitSelectEvaluationScaleModel and sets up request and response tracing.
        /// </summary>
        public virtual InitSelectEvaluationScaleModelResponseMessage InitSelectEvaluationScaleModel(InitSelectEvaluationScaleModelRequestMessage request)
        {
            // Identical wrapping; only the name string and the request and response types differ.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.InitSelectEvaluationScaleModel", request);
                return base.Channel.Service.InitSelectEvaluationScaleModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("EvaluationManagement.EvaluationScale.InitSelectEvaluationScaleModel", request, ex);
                throw;
            }
            finally
            {
                
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.InitSelectEvaluationScaleModel", request);
            
            }
            
        }
        
        /// <summary>
        /// Invoke SaveEvaluationScale and sets up request and response tracing.
        /// </summary>
        public virtual SaveEvaluationScaleResponseMessage SaveEvaluationScale(SaveEvaluationScaleRequestMessage request)
        {
            // Follows the same pattern with no retry, so a failed save reaches the caller after
            // OnError and AfterRequest have run.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.SaveEvaluationScale", request);
                return base.Channel.Service.SaveEvaluationScale(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("EvaluationManagement.EvaluationScale.SaveEvaluationScale", request, ex);
                throw;
            }
            finally
            {
                
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.SaveEvaluationScale", request);
            
            }
            
        }
        
        /// <summary>
        /// Invoke RelativeEvaluationScaleSearch and sets up request and response tracing.
        /// </summary>
        public virtual AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchResponseMessage RelativeEvaluationScaleSearch(AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchRequestMessage request)
        {
            // Its request and response types are written fully qualified and come from the
            // TenderingSupport namespace; the hooks receive them just as they do the other
            // operations' messages.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleSearch", request);
                return base.Channel.Service.RelativeEvaluationScaleSearch(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleSearch", request, ex);
                throw;
            }
            finally
            {
                
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleSearch", request);
            
            }
            
        }
        
        /// <summary>
        /// Invoke InitEvaluationScaleIncludeModel and sets up request and response tracing.
        /// </summary>
        public virtual InitEvaluationScaleIncludeModelResponseMessage InitEvaluationScaleIncludeModel(InitEvaluationScaleIncludeModelRequestMessage request)
        {
            // Same pattern; the request type sent here has no body members of its own beyond what
            // RequestMessageDataContract provides.
            try
            {
                
                base.Channel.BeforeRequest("EvaluationManagement.EvaluationScale.InitEvaluationScaleIncludeModel", request);
                return base.Channel.Service.InitEvaluationScaleIncludeModel(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("EvaluationManagement.EvaluationScale.InitEvaluationScaleIncludeModel", request, ex);
                throw;
            }
            finally
            {
                
                base.Channel.AfterRequest("EvaluationManagement.EvaluationScale.InitEvaluationScaleIncludeModel", request);
            
            }
            
        }
        
    }
}
