/*
 * A concrete, partial client for the common service whose constructors each pass their endpoint
 * settings unchanged to CommonServiceClientGenerated, which holds every operation, so callers can
 * create this class while the generated base stays abstract.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Generated;


    public partial class CommonServiceClient : CommonServiceClientGenerated
    {

        public CommonServiceClient()
        : base()
        {
        }

        public CommonServiceClient(string endpointConfigurationName)
        : base(endpointConfigurationName)
        {
        }

        public CommonServiceClient(EndpointAddress address)
        : base(address)
        {
        }

        public CommonServiceClient(string endpointName, EndpointAddress address)
        : base(endpointName, address)
        {
        }

        public CommonServiceClient(EndpointAddress address, Binding binding)
        : base(address, binding)
        {
        }
    }
}
