/*
 * Abstract client for the Receiverdata service. It implements IReceiverdataService by forwarding
 * each call to this.Channel.Service and wraps every call in the channel's before, error and after
 * hooks. Its constructors pass endpoint arguments straight to the base.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    public abstract class ReceiverdataServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<IReceiverdataService>, IReceiverdataService
    {
        public ReceiverdataServiceClientGenerated()
        {
        }

        public ReceiverdataServiceClientGenerated(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public ReceiverdataServiceClientGenerated(EndpointAddress address) :
            base(address)
        {
        }

        public ReceiverdataServiceClientGenerated(string endpointName, EndpointAddress address) :
            base(endpointName, address)
        {
        }

        public ReceiverdataServiceClientGenerated(EndpointAddress address, Binding binding) :
            base(address, binding)
        {
        }

        /// <summary>
        /// Virtual, so a subclass can replace the whole wrapped call.
        /// </summary>
        public virtual InitPaymentNoticeModelResponseMessage InitPaymentNoticeModel(InitPaymentNoticeModelRequestMessage request)
        {
            try
            {
                // All three hooks receive the same operation name and request object.
                this.Channel.BeforeRequest("PaymentGateway.Receiverdata.InitPaymentNoticeModel", request);

                return this.Channel.Service.InitPaymentNoticeModel(request);

            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("PaymentGateway.Receiverdata.InitPaymentNoticeModel", request, ex);
                // The bare throw rethrows after OnError and keeps the original stack trace; the
                // caller still receives the exception.
                throw;
            }
            finally
            {
                // Runs after both success and failure, after OnError when the call fails, and also
                // when BeforeRequest itself throws.
                this.Channel.AfterRequest("PaymentGateway.Receiverdata.InitPaymentNoticeModel", request);
            }
        }
    }
}
