// Stand-in for the maker's framework: the request for the entries of a kind of reference data list.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetReferenceDataItemsRequestMessage : RequestMessageDataContract
    {
        public GetReferenceDataItemsRequestMessage()
        {
        }

        public GetReferenceDataItemsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ReferenceDataTypeDataContract Type { get; set; }
    }
}
