/*
 * Request message for the categorization get-all call; it adds no members and passes each of its
 * three constructors straight to its base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [MessageContract()]
    public class CategorizationGetAllRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationGetAllRequestMessageGenerated
    {

        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo, while
        /// subclasses can still chain here.
        /// </summary>
        protected CategorizationGetAllRequestMessage() : base()
        {

        }

        public CategorizationGetAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CategorizationGetAllRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
