// Stand-in for the product's own code: the request of a search of categories groups (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CategoriesGroupsSearchRequestMessage : RequestMessageDataContract
    {
        public CategoriesGroupsSearchRequestMessage()
        {
        }

        public CategoriesGroupsSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CategoriesGroupsSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
