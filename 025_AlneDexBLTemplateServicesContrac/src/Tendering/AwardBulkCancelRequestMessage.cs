/*
 * Hand-written half of the partial bulk award cancel request; the Ids list lives in the generated
 * base, and each constructor here just forwards to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [MessageContract()]
    public partial class AwardBulkCancelRequestMessage : AwardBulkCancelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected so only serialization can build an empty message.
        /// </summary>
        protected AwardBulkCancelRequestMessage() : base()
        {        
        }

        public AwardBulkCancelRequestMessage(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        public AwardBulkCancelRequestMessage(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

    }
}
