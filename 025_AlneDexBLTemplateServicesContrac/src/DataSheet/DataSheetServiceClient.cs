using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using System.Runtime;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    /// <summary>
    /// The WCF service client for DataSheetService.
    /// </summary>
    public class DataSheetServiceClient : DataSheetServiceClientGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of <see cref="DataSheetServiceClient" /> class.
        /// </summary>
        public DataSheetServiceClient()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="DataSheetServiceClient" /> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Configuration name.</param>
        public DataSheetServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="DataSheetServiceClient" /> class.
        /// </summary>
        /// <param name="address">Endpoint address.</param>
        public DataSheetServiceClient(System.ServiceModel.EndpointAddress address)
            : base(address)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="DataSheetServiceClient" /> class.
        /// </summary>
        /// <param name="endpointName">Endpoint name.</param>
        /// <param name="address">Endpoint address.</param>
        public DataSheetServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="DataSheetServiceClient" /> class.
        /// </summary>
        /// <param name="address">Endpoint address.</param>
        /// <param name="binding">Binding to use.</param>
        public DataSheetServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        { }
        #endregion
    }
}
