/*
 * Hand-written half of the partial award cancel request; the generated base holds award
 * identifier, reasons, current step and document, each null until set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    [MessageContract()]
    public partial class AwardCancelRequestMessage : AwardCancelRequestMessageGenerated
    {
        protected AwardCancelRequestMessage() : base()
        {        
        }

        public AwardCancelRequestMessage(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, but starts from prepared request info.
        /// </summary>
        public AwardCancelRequestMessage(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

    }
}
