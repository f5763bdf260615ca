// Stand-in for the maker's framework: the request that stores a commercial term of the reference data (a new one, or the one of its code).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCommercialTermItemRequestMessage : RequestMessageDataContract
    {
        public SaveReferenceDataCommercialTermItemRequestMessage()
        {
        }

        public SaveReferenceDataCommercialTermItemRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CommercialTermRefDataDataContract ItemToSave { get; set; }
    }
}
