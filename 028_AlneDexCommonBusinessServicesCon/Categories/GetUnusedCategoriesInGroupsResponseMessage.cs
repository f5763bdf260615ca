// Product stand-in: a response message of ICategoriesService that part 027's screens read and part 028 does not hold (written from its callers).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// The new categories of the group that no other group uses; empty when every one is in use.
    /// </summary>
    [MessageContract()]
    public class GetUnusedCategoriesInGroupsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember()]
        public CustomListDataContract<GetUnusedCategoriesInGroupsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
