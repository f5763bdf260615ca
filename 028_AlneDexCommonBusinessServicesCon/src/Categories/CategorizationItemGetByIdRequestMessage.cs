/*
 * Request message for the item get-by-id call; its constructors only forward their argument to the
 * base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [MessageContract()]
    public class CategorizationItemGetByIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationItemGetByIdRequestMessageGenerated
    {

        /// <summary>
        /// Protected: outside code must choose the IRequestCaller or RequestMessageInfo overload,
        /// while derived types may still call this one.
        /// </summary>
        protected CategorizationItemGetByIdRequestMessage() : base()
        {

        }

        public CategorizationItemGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CategorizationItemGetByIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
