// Stand-in for the product's own code: the request message InitMarketSearchViewModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the MarketSearchView dialog.</summary>
    [MessageContract]
    public class InitMarketSearchViewModelRequestMessage : RequestMessageDataContract
    {
        public InitMarketSearchViewModelRequestMessage()
        {
        }

        public InitMarketSearchViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
