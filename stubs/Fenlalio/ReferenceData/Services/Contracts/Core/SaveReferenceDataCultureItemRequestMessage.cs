// Stand-in for the maker's framework: the request that stores a culture of the reference data (a new one, or the one of its code).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCultureItemRequestMessage : RequestMessageDataContract
    {
        public SaveReferenceDataCultureItemRequestMessage()
        {
        }

        public SaveReferenceDataCultureItemRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CultureRefDataDataContract ItemToSave { get; set; }
    }
}
