// Product stand-in: a request message of ICategoriesService that part 027's screens send and part 028 does not hold (written from its callers).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Asks which of the new categories of a group under update are not used in the other groups.
    /// </summary>
    [MessageContract()]
    public class GetUnusedCategoriesInGroupsRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected GetUnusedCategoriesInGroupsRequestMessage() : base()
        {
        }

        public GetUnusedCategoriesInGroupsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public GetUnusedCategoriesInGroupsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>The id of the categorization (group) being edited.</summary>
        [MessageBodyMember()]
        public long? GroupUnderUpdate { get; set; }

        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord NewGroupCategories { get; set; }
    }
}
