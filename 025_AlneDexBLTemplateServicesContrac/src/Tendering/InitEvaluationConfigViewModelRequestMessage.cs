using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    /// <summary>
    /// Hand-editable layer over the generated request. It repeats each constructor because C# does
    /// not inherit constructors.
    /// </summary>
    [MessageContract]
    public class InitEvaluationConfigViewModelRequestMessage : InitEvaluationConfigViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so that outside code cannot create a request without caller information.
        /// </summary>
        protected InitEvaluationConfigViewModelRequestMessage() :base()
        {
        }

        public InitEvaluationConfigViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitEvaluationConfigViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
