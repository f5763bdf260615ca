// Stand-in for the product's own code: the response message SaveCategoriesGroupResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveCategoriesGroupResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> ErrorMessages { get; set; }
    }
}
