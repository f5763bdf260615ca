// Stand-in for the product's own code: the request that loads the categories groups bulk action screen (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCategoriesGroupsManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitCategoriesGroupsManagementBulkActionModelRequestMessage()
        {
        }

        public InitCategoriesGroupsManagementBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CategoriesGroupsSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
