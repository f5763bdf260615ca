// Stand-in for the product's own code: the request message SaveCategoriesGroupRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;

    /// <summary>
    /// Request of ICategoriesService.SaveCategoriesGroup; SaveCategoriesGroupResponseMessage
    /// answers it with a Success flag and a list of error message strings.
    /// </summary>
    [MessageContract]
    public class SaveCategoriesGroupRequestMessage : RequestMessageDataContract
    {
        public SaveCategoriesGroupRequestMessage()
        {
        }

        public SaveCategoriesGroupRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Nullable, so a request can be sent with no group id.
        /// </summary>
        [MessageBodyMember]
        public long? CategoriesGroupId { get; set; }

        /// <summary>
        /// Plain long ids here, while the edit init reply lists the items to remove as
        /// LongValuePairDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> CategoriesGroupCategorizationItemIdsToRemove { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategorizationItemDataContract> CategoriesGroupCategorizationItemsToAdd { get; set; }

        [MessageBodyMember]
        public CategorizationDataContract CategoriesGroupVirtualCategory { get; set; }

        [MessageBodyMember]
        public string CategoriesGroupName { get; set; }

        [MessageBodyMember]
        public string CategorizationSystemUniqueName { get; set; }

        /// <summary>
        /// A plain bool, so a request built without setting it sends false.
        /// </summary>
        [MessageBodyMember]
        public bool CheckName { get; set; }
    }
}
