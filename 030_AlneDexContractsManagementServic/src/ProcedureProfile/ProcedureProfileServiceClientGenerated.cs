/*
 * Abstract client proxy for the ProcedureProfile service that implements the service interface on
 * top of ServiceClientBase, so it can stand wherever IProcedureProfileService is expected. All
 * five operations follow one pattern. BeforeRequest receives an operation key and the request. The
 * call is then forwarded to Channel.Service and its result is returned. On any exception OnError
 * is called and the exception is rethrown. AfterRequest runs in every case. The constructors only
 * choose how the base builds its channel: default configuration, a named endpoint configuration,
 * an address, a name plus address, or an explicit address and binding.
 */
using System;
using System.Runtime;
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

namespace AlneDex.ContractsManagement.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Client proxy (service client) for the 'ProcedureProfile' service
    /// </summary>
    public abstract class ProcedureProfileServiceClientGenerated : ServiceClientBase<IProcedureProfileService>, IProcedureProfileService
    {
        /// <summary>
        /// No endpoint information is given here, so the base constructor decides which
        /// configuration the channel uses.
        /// </summary>
        public ProcedureProfileServiceClientGenerated() 
        {
        }

        public ProcedureProfileServiceClientGenerated(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ProcedureProfileServiceClientGenerated(EndpointAddress address)
            : base(address)
        {
        }

        public ProcedureProfileServiceClientGenerated(string endpointName, EndpointAddress address)
            : base(endpointName, address)
        {
        }

        /// <summary>
        /// This overload uses the supplied binding, not configuration, so it works without any
        /// endpoint entry in the config file.
        /// </summary>
        public ProcedureProfileServiceClientGenerated(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }

        /// <summary>
        /// Virtual so a subclass can wrap or replace the call. The request object passed to the
        /// three hooks is the same one sent to the service. The result of the service call is
        /// evaluated before the finally block runs, so AfterRequest sees a completed call before
        /// the caller receives the response.
        /// </summary>
        public virtual VerifyAccessForDocumentInstanceResponseMessage VerifyAccessForDocumentInstance(VerifyAccessForDocumentInstanceRequestMessage request)
        {
            try
            {
                // The key "ContractsManagement.ProcedureProfile.<Operation>" is repeated verbatim
                // in all three hook calls. If one copy is changed and the others are not, the
                // before, error and after notifications for a single call carry different keys.
                // BeforeRequest sits inside the try, so an exception thrown by it also reaches
                // OnError and AfterRequest.
                base.Channel.BeforeRequest("ContractsManagement.ProcedureProfile.VerifyAccessForDocumentInstance", request);

                return base.Channel.Service.VerifyAccessForDocumentInstance(request);
            }
            catch (Exception ex)
            {
                // OnError runs before the finally block, so on failure the order is BeforeRequest,
                // OnError, AfterRequest.
                base.Channel.OnError("ContractsManagement.ProcedureProfile.VerifyAccessForDocumentInstance", request, ex);
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service or channel failure, not one raised here.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so a hook pairing BeforeRequest with
                // AfterRequest is always closed, even after an exception.
                base.Channel.AfterRequest("ContractsManagement.ProcedureProfile.VerifyAccessForDocumentInstance", request);
            }
        }

        /// <summary>
        /// Same hook sequence as VerifyAccessForDocumentInstance. Only the operation key and the
        /// forwarded service method differ.
        /// </summary>
        public virtual GetDorviFensForProcedureProfileInstanceResponseMessage GetDorviFensForProcedureProfileInstance(GetDorviFensForProcedureProfileInstanceRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("ContractsManagement.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request);

                return base.Channel.Service.GetDorviFensForProcedureProfileInstance(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("ContractsManagement.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("ContractsManagement.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request);
            }
        }

        /// <summary>
        /// Follows the shared before, call, error, after pattern with its own operation key.
        /// </summary>
        public virtual GetProcedureProfileInstanceTimelineResponseMessage GetProcedureProfileInstanceTimeline(GetProcedureProfileInstanceTimelineRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("ContractsManagement.ProcedureProfile.GetProcedureProfileInstanceTimeline", request);

                return base.Channel.Service.GetProcedureProfileInstanceTimeline(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("ContractsManagement.ProcedureProfile.GetProcedureProfileInstanceTimeline", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("ContractsManagement.ProcedureProfile.GetProcedureProfileInstanceTimeline", request);
            }
        }

        /// <summary>
        /// A fourth wrapper using the identical pattern. A failure inside the service call is
        /// reported to OnError under this method's key, then rethrown.
        /// </summary>
        public virtual ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage ExecutePendentTimeoutsOnProcedureProfileInstance(ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("ContractsManagement.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request);

                return base.Channel.Service.ExecutePendentTimeoutsOnProcedureProfileInstance(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("ContractsManagement.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("ContractsManagement.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request);
            }
        }

        /// <summary>
        /// The last operation in the proxy. Any new operation added to the interface needs a
        /// wrapper of this same shape here so that it reaches the three hooks.
        /// </summary>
        public virtual CommitDocumentInstanceChangeResponseMessage CommitDocumentInstanceChange(CommitDocumentInstanceChangeRequestMessage request)
        {
            try
            {
                base.Channel.BeforeRequest("ContractsManagement.ProcedureProfile.CommitDocumentInstanceChange", request);

                return base.Channel.Service.CommitDocumentInstanceChange(request);
            }
            catch (Exception ex)
            {
                base.Channel.OnError("ContractsManagement.ProcedureProfile.CommitDocumentInstanceChange", request, ex);
                throw;
            }
            finally
            {
                base.Channel.AfterRequest("ContractsManagement.ProcedureProfile.CommitDocumentInstanceChange", request);
            }
        }

    }
}
