/*
 * Request message for changing an object-classification amendment. It declares no fields, so all
 * of its body members come from the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeObjectClassificationAmendmentRequestMessage : Generated.ChangeObjectClassificationAmendmentRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info through a public
        /// constructor.
        /// </summary>
        protected ChangeObjectClassificationAmendmentRequestMessage() : base()
        {
        }

        public ChangeObjectClassificationAmendmentRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeObjectClassificationAmendmentRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
