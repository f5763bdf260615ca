// Stand-in for the product's own code: the request message HelpManagerSearchRequestMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the help entries on the parameters given.</summary>
    [MessageContract]
    public class HelpManagerSearchRequestMessage : RequestMessageDataContract
    {
        public HelpManagerSearchRequestMessage()
        {
        }

        public HelpManagerSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public HelpManagerSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
