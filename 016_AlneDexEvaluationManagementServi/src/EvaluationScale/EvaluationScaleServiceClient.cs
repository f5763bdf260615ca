using System.ServiceModel;
using System.Net.Security;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    ///     The evaluation scale service client.
    /// </summary>
    public class EvaluationScaleServiceClient : EvaluationScaleServiceClientGenerated
    {
        #region Public Constructors and Destructors

        /// <summary>
        /// Uses the base client's default endpoint configuration; the other constructors choose the
        /// endpoint by configuration name, address or explicit binding.
        /// </summary>
        public EvaluationScaleServiceClient()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EvaluationScaleServiceClient" /> class.
        /// </summary>
        /// <param name="endpointConfigurationName">
        ///     The endpoint configuration name.
        /// </param>
        public EvaluationScaleServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EvaluationScaleServiceClient" /> class.
        /// </summary>
        /// <param name="address">
        ///     The address.
        /// </param>
        public EvaluationScaleServiceClient(System.ServiceModel.EndpointAddress address) : base(address)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EvaluationScaleServiceClient" /> class.
        /// </summary>
        /// <param name="endpointName">
        ///     The endpoint name.
        /// </param>
        /// <param name="address">
        ///     The address.
        /// </param>
        public EvaluationScaleServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) : base(endpointName, address)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="EvaluationScaleServiceClient" /> class.
        /// </summary>
        /// <param name="address">
        ///     The address.
        /// </param>
        /// <param name="binding">
        ///     The binding.
        /// </param>
        public EvaluationScaleServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) : base(address, binding)
        {
        }

        #endregion
    }
}
