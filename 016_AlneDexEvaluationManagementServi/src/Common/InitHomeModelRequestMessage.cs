/*
 * Concrete request message for InitHomeModel whose constructors each forward to
 * InitHomeModelRequestMessageGenerated, which holds ControllerInitActionName and the extension
 * data.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitHomeModelRequestMessage : InitHomeModelRequestMessageGenerated
    {

        /// <summary>
        /// Kept protected, so outside callers must supply caller information.
        /// </summary>
        protected InitHomeModelRequestMessage()
        : base()
        {
        }

        public InitHomeModelRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)        
        {
        }
        public InitHomeModelRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)        
        {
        }
    }
}
