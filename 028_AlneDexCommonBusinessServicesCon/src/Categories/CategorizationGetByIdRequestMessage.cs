/*
 * Request message for the categorization get-by-id call; it adds no members and hands each
 * constructor argument straight to its base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [MessageContract()]
    public class CategorizationGetByIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationGetByIdRequestMessageGenerated
    {

        /// <summary>
        /// Kept protected so callers outside the hierarchy must supply either an IRequestCaller or
        /// a RequestMessageInfo.
        /// </summary>
        protected CategorizationGetByIdRequestMessage() : base()
        {

        }

        public CategorizationGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CategorizationGetByIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
