// Stand-in for the product's own code: the request message CUDEmailAlertGroupAssociationRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Batches creates, updates and deletes of email alert group associations.
    /// CUDEmailAlertGroupAssociationResponseMessage sends back the created and updated entities,
    /// with no list for deletions.
    /// </summary>
    [MessageContract]
    public class CUDEmailAlertGroupAssociationRequestMessage : RequestMessageDataContract
    {
        public CUDEmailAlertGroupAssociationRequestMessage()
        {
        }

        public CUDEmailAlertGroupAssociationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Element types match the two type arguments of
        /// EmailAlertGroupAssociationCUDListDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupAssociationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletes are by the long Id of EmailAlertGroupAssociationDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
