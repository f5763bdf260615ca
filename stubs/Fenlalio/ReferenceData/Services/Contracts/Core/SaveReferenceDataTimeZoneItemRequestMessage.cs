// Stand-in for the maker's framework: the request that stores a time zone of the reference data (a new one, or the one of its code).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataTimeZoneItemRequestMessage : RequestMessageDataContract
    {
        public SaveReferenceDataTimeZoneItemRequestMessage()
        {
        }

        public SaveReferenceDataTimeZoneItemRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TimeZoneRefDataDataContract ItemToSave { get; set; }
    }
}
