// Stand-in for the product's own contracts (no part ships them): the client of the marketplace's external integration service
// (IExternalIntegrationService), as the other services' clients are written; the endpoint comes from the configuration.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Implements the service interface itself, so callers can hold it as
    /// IExternalIntegrationService; every operation below forwards its request through the Channel
    /// inherited from ServiceClientBase, wrapped in the same before, error and after hooks, and
    /// returns the service's response unchanged.
    /// </summary>
    public class ExternalIntegrationServiceClient : ServiceClientBase<IExternalIntegrationService>, IExternalIntegrationService
    {
        /// <summary>
        /// Passes nothing to the base, leaving the endpoint to ServiceClientBase's parameterless
        /// constructor; use the other constructor to aim one client at a given address.
        /// </summary>
        public ExternalIntegrationServiceClient()
        {
        }

        /// <summary>
        /// Hands an explicit address to the base, for callers that choose the endpoint in code.
        /// </summary>
        public ExternalIntegrationServiceClient(EndpointAddress address)
            : base(address)
        {
        }

        /// <summary>
        /// Virtual, like every operation here, so a subclass can replace the call while keeping the
        /// interface; the name string passed to all three hooks must be identical and match this
        /// operation.
        /// </summary>
        public virtual ValidateSIIFIntegrationOnPublishResponseMessage ValidateSIIFIntegrationOnPublish(ValidateSIIFIntegrationOnPublishRequestMessage request)
        {
            // On success the order is BeforeRequest, the service call, then AfterRequest from the
            // finally block, after the return value is computed but before it reaches the caller.
            try
            {
                // Because this hook sits inside the try, a throw from it still reaches the catch
                // (OnError) and the finally (AfterRequest), and the service is then never called.
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.ValidateSIIFIntegrationOnPublish", request);
                return this.Channel.Service.ValidateSIIFIntegrationOnPublish(request);
            }
            catch (Exception e)
            {
                // Reports the failure with the same name and request before rethrowing; since the
                // finally runs afterwards, a failing call gives BeforeRequest, OnError,
                // AfterRequest in that order.
                this.Channel.OnError("Marketplace.ExternalIntegration.ValidateSIIFIntegrationOnPublish", request, e);
                // A bare throw rethrows the original exception with its stack trace, so the caller
                // sees the channel's or service's own exception type rather than a wrapped one.
                throw;
            }
            finally
            {
                // Runs on every path, success or failure, so each BeforeRequest is followed by
                // exactly one AfterRequest for the same name and request.
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.ValidateSIIFIntegrationOnPublish", request);
            }
        }

        /// <summary>
        /// Same template as the operation above; only the operation name string and the message
        /// types change, and that string appears three times, so all three must be changed
        /// together.
        /// </summary>
        public virtual GetSIIFIntegrationInformationResponseMessage GetSIIFIntegrationInformation(GetSIIFIntegrationInformationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.GetSIIFIntegrationInformation", request);
                return this.Channel.Service.GetSIIFIntegrationInformation(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.GetSIIFIntegrationInformation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.GetSIIFIntegrationInformation", request);
            }
        }

        public virtual ValidateSIIFIntegrationInformationResponseMessage ValidateSIIFIntegrationInformation(ValidateSIIFIntegrationInformationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.ValidateSIIFIntegrationInformation", request);
                return this.Channel.Service.ValidateSIIFIntegrationInformation(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.ValidateSIIFIntegrationInformation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.ValidateSIIFIntegrationInformation", request);
            }
        }

        public virtual RequestSIIFAuthorizationCodeResponseMessage RequestSIIFAuthorizationCode(RequestSIIFAuthorizationCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.RequestSIIFAuthorizationCode", request);
                return this.Channel.Service.RequestSIIFAuthorizationCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.RequestSIIFAuthorizationCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.RequestSIIFAuthorizationCode", request);
            }
        }

        public virtual RemoveSIIFAuthorizationCodeResponseMessage RemoveSIIFAuthorizationCode(RemoveSIIFAuthorizationCodeRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.RemoveSIIFAuthorizationCode", request);
                return this.Channel.Service.RemoveSIIFAuthorizationCode(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.RemoveSIIFAuthorizationCode", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.RemoveSIIFAuthorizationCode", request);
            }
        }

        public virtual GetSIIFIntegrationInformationForAwardResponseMessage GetSIIFIntegrationInformationForAward(GetSIIFIntegrationInformationForAwardRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.GetSIIFIntegrationInformationForAward", request);
                return this.Channel.Service.GetSIIFIntegrationInformationForAward(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.GetSIIFIntegrationInformationForAward", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.GetSIIFIntegrationInformationForAward", request);
            }
        }

        /// <summary>
        /// Same wrapper again: hooks keyed by this operation's name around a single forwarded call,
        /// with the service's response returned unchanged.
        /// </summary>
        public virtual RemoveSIIFIntegrationItemsResponseMessage RemoveSIIFIntegrationItems(RemoveSIIFIntegrationItemsRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.RemoveSIIFIntegrationItems", request);
                return this.Channel.Service.RemoveSIIFIntegrationItems(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.RemoveSIIFIntegrationItems", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.RemoveSIIFIntegrationItems", request);
            }
        }

        public virtual GetSPGRIntegrationInformationResponseMessage GetSPGRIntegrationInformation(GetSPGRIntegrationInformationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.ExternalIntegration.GetSPGRIntegrationInformation", request);
                return this.Channel.Service.GetSPGRIntegrationInformation(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.ExternalIntegration.GetSPGRIntegrationInformation", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.ExternalIntegration.GetSPGRIntegrationInformation", request);
            }
        }
    }
}
