// Stand-in for the product's own code: the request message HorizontalLanguageSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>Searches the horizontal languages of the translator on the parameters given.</summary>
    [MessageContract]
    public class HorizontalLanguageSearchRequestMessage : RequestMessageDataContract
    {
        public HorizontalLanguageSearchRequestMessage()
        {
        }

        public HorizontalLanguageSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HorizontalLanguageSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
