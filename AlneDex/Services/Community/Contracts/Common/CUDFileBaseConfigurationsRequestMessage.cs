// Stand-in for the product's own code: the request message CUDFileBaseConfigurationsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The three lists travel as body parts of a single message, so one CUDFileBaseConfigurations
    /// call carries creates, updates and deletes; the response hands back created and updated
    /// entities typed as the same create and update contracts.
    /// </summary>
    [MessageContract]
    public class CUDFileBaseConfigurationsRequestMessage : RequestMessageDataContract
    {
        public CUDFileBaseConfigurationsRequestMessage()
        {
        }

        public CUDFileBaseConfigurationsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<FileBaseConfigurationsCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FileBaseConfigurationsUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Entities to delete are given only by their long ids, and the response has no list for
        /// them.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
