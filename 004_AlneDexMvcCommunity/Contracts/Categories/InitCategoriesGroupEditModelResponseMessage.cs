// Stand-in for the product's own code: the response message InitCategoriesGroupEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Reply of InitCategoriesGroupEditModel. Its item lists, virtual category and names feed the
    /// matching members of SaveCategoriesGroupRequestMessage.
    /// </summary>
    [MessageContract]
    public class InitCategoriesGroupEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string CategorizationSystemUniqueName { get; set; }

        [MessageBodyMember]
        public string OldGroupName { get; set; }

        [MessageBodyMember]
        public string CurrentGroupName { get; set; }

        /// <summary>
        /// Nullable, so a reply can carry no group id at all.
        /// </summary>
        [MessageBodyMember]
        public long? CurrentGroupId { get; set; }

        /// <summary>
        /// Same type as SaveCategoriesGroupRequestMessage.CategoriesGroupVirtualCategory, so it can
        /// be passed on as is.
        /// </summary>
        [MessageBodyMember]
        public CategorizationDataContract CurrentGroupVirtualCategory { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategorizationItemDataContract> CategorizationItemsToAdd { get; set; }

        /// <summary>
        /// Holds LongValuePairDataContract entries, while SaveCategoriesGroupRequestMessage takes
        /// plain long ids to remove, so the two lists are not the same type and must be mapped.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LongValuePairDataContract> CategorizationItemIdsToRemove { get; set; }
    }
}
