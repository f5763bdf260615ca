/*
 * Makes the abstract Receiverdata client instantiable. Each of its five constructors passes its
 * arguments unchanged to the matching base constructor, so endpoint selection and the
 * InitPaymentNoticeModel call behave exactly as they do in the base.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    public class ReceiverdataServiceClient : ReceiverdataServiceClientGenerated
    {
        public ReceiverdataServiceClient() : base()
        {
        }

        public ReceiverdataServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public ReceiverdataServiceClient(EndpointAddress address) :
            base(address)
        {
        }

        public ReceiverdataServiceClient(string endpointName, EndpointAddress address) :
            base(endpointName, address)
        {
        }

        public ReceiverdataServiceClient(EndpointAddress address, Binding binding) :
            base(address, binding)
        {
        }
    }
}
