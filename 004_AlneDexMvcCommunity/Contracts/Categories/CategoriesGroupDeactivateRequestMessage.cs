// Stand-in for the product's own code: the request that deactivates categories groups (the Community Categories service that part 004's categories groups screens call).
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CategoriesGroupDeactivateRequestMessage : RequestMessageDataContract
    {
        public CategoriesGroupDeactivateRequestMessage()
        {
        }

        public CategoriesGroupDeactivateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        // The ids of the groups.
        [MessageBodyMember]
        public EntityIdListDataRecord CategoriesGroupsToDeactivate { get; set; }
    }
}
