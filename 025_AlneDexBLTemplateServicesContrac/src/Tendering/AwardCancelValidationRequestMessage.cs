/*
 * Hand-written half of the partial award cancel validation request; the generated base carries the
 * award identifier and PPI, answered by a response with Valid and ErrorMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [MessageContract()]
    public partial class AwardCancelValidationRequestMessage : AwardCancelValidationRequestMessageGenerated
    {
        /// <summary>
        /// Protected so that serializers, not callers, create empty instances.
        /// </summary>
        protected AwardCancelValidationRequestMessage() : base()
        {        
        }

        public AwardCancelValidationRequestMessage(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        public AwardCancelValidationRequestMessage(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

    }
}
