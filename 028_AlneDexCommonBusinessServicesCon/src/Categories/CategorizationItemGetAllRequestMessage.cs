/*
 * Request message for the item get-all call; it declares no members beyond constructors that
 * forward to its base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [MessageContract()]
    public class CategorizationItemGetAllRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationItemGetAllRequestMessageGenerated
    {

        /// <summary>
        /// Protected, so code outside the hierarchy can only build this request from an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CategorizationItemGetAllRequestMessage() : base()
        {

        }

        public CategorizationItemGetAllRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CategorizationItemGetAllRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
