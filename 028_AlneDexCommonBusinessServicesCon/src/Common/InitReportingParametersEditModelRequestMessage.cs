/*
 * Exposes the request message for the report-parameter edit-model call in the non-generated
 * namespace and adds nothing to the generated base except constructors that forward to it. The
 * public ones take a caller or a RequestMessageInfo; the protected parameterless one can only be
 * used by derived classes.
 */
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    /// <summary>
    /// Message contract that wraps all the data to be used to call the
    /// service method
    /// </summary>
    [MessageContract()]
    public class InitReportingParametersEditModelRequestMessage : InitReportingParametersEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        protected InitReportingParametersEditModelRequestMessage() : 
                base()
        {
        }
        public InitReportingParametersEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitReportingParametersEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
