// Product stand-in: a request message of ICategoriesService that part 027's screens send and part 028 does not hold (written from its callers).
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Asks for the codes that the given categories map to in the category type (norm) ToNorm.
    /// </summary>
    [MessageContract()]
    public class GetCategoryMappingsRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Needed by deserialization.
        /// </summary>
        protected GetCategoryMappingsRequestMessage() : base()
        {
        }

        public GetCategoryMappingsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public GetCategoryMappingsRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> CategoryRefDatas { get; set; }

        [MessageBodyMember()]
        public string ToNorm { get; set; }
    }
}
