// Stand-in for the product's own code: the request message InitEmailContentManagementBulkActionModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Request of the email content bulk action's init. It carries only the search to start from,
    /// while the management request also names the action, perspective, user and screen.
    /// </summary>
    [MessageContract]
    public class InitEmailContentManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitEmailContentManagementBulkActionModelRequestMessage()
        {
        }

        /// <summary>
        /// Hands the caller to the base class, which the parameterless overload does not do.
        /// </summary>
        public InitEmailContentManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
