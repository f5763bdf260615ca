// Stand-in for the product's own code: the response message CategoriesGroupGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CategoriesGroupGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CategoriesGroupDataContract QueryResult { get; set; }
    }
}
