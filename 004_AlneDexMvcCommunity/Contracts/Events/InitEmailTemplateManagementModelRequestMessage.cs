// Stand-in for the product's own code: the request message InitEmailTemplateManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Request of the email template management's init. It carries the caller's context through the
    /// base class, the screen and action that open it, the perspective and user, and the search to
    /// start from.
    /// </summary>
    [MessageContract]
    public class InitEmailTemplateManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitEmailTemplateManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Passes the caller to the base class; the parameterless overload passes none.
        /// </summary>
        public InitEmailTemplateManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailTemplateIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        /// <summary>
        /// The body member takes this property's name, so renaming the property changes the message
        /// that both sides must agree on.
        /// </summary>
        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
