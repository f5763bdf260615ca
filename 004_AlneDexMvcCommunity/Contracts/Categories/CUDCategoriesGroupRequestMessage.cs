// Stand-in for the product's own code: the request message CUDCategoriesGroupRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the creates, updates and deletes of categories groups in a single request to
    /// CUDCategoriesGroup.
    /// </summary>
    [MessageContract]
    public class CUDCategoriesGroupRequestMessage : RequestMessageDataContract
    {
        public CUDCategoriesGroupRequestMessage()
        {
        }

        /// <summary>
        /// Hands the caller to the RequestMessageDataContract base.
        /// </summary>
        public CUDCategoriesGroupRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CategoriesGroupCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategoriesGroupUpdateDataContract> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletes name groups by their long id only, the same type as
        /// CategoriesGroupDataContract.Id. The matching response returns the created and updated
        /// groups but no list of deleted ones.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
