// Stand-in for the maker's framework: the global search's request.
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GlobalSearchRequestMessage : RequestMessageDataContract
    {
        public GlobalSearchRequestMessage()
        {
        }

        public GlobalSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GlobalSearchParametersDataContract Parameters { get; set; }
    }
}
