// Product stand-in: a response message of ICategoriesService that part 027's screens read and part 028 does not hold (written from its callers).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// The mappings of the asked categories into the target category type.
    /// </summary>
    [MessageContract()]
    public class GetCategoryMappingsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember()]
        public CustomListDataContract<CategoryMappingDataContract> CategoryMapppings { get; set; }
    }
}
