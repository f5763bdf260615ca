// Stand-in for the product's own code: the request message CUDAlertConfigurationRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries alert configurations to create and update, and ids to delete, in one message. Its
    /// reply, CUDAlertConfigurationResponseMessage, returns only the created and updated entities
    /// and has no list for deletions.
    /// </summary>
    [MessageContract]
    public class CUDAlertConfigurationRequestMessage : RequestMessageDataContract
    {
        public CUDAlertConfigurationRequestMessage()
        {
        }

        public CUDAlertConfigurationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Element types match the two type arguments of AlertConfigurationCUDListDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlertConfigurationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlertConfigurationUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletions go by id alone, as long values, not as whole entities.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
