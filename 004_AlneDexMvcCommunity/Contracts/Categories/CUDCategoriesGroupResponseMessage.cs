// Stand-in for the product's own code: the response message CUDCategoriesGroupResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCategoriesGroupResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CategoriesGroupCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategoriesGroupUpdateDataContract> UpdatedEntities { get; set; }
    }
}
