using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// Message contract that wraps all the data to be used to call the
    /// service method
    /// </summary>
    [MessageContract()]
    public class InitReportingParametersEditModelResponseMessage : InitReportingParametersEditModelResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor, so the service can build the response and fill in its
        /// properties after construction.
        /// </summary>
        public InitReportingParametersEditModelResponseMessage() : 
                base()
        {
        }
    }
}
