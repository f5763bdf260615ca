// Stand-in for the product's own code: the categories groups a search found (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CategoriesGroupsSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CategoriesGroupsSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
