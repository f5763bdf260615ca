// Stand-in for the product's own code: the request message SkinSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the skins on the parameters given.</summary>
    [MessageContract]
    public class SkinSearchRequestMessage : RequestMessageDataContract
    {
        public SkinSearchRequestMessage()
        {
        }

        public SkinSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SkinSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
