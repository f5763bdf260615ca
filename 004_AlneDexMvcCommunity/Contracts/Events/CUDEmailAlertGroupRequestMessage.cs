// Stand-in for the product's own code: the request message CUDEmailAlertGroupRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Create, update and delete request for email alert groups, shaped like the association and
    /// alert configuration CUD requests; CUDEmailAlertGroupResponseMessage returns only the created
    /// and updated lists.
    /// </summary>
    [MessageContract]
    public class CUDEmailAlertGroupRequestMessage : RequestMessageDataContract
    {
        public CUDEmailAlertGroupRequestMessage()
        {
        }

        public CUDEmailAlertGroupRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Element types match the two type arguments of EmailAlertGroupCUDListDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Groups to delete are named by long id only.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
