// Stand-in for the product's own code: the request message of the Community Advertising service's InitAdTypeDetailModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Advertising.Generated;

    [MessageContract]
    public class InitAdTypeDetailModelRequestMessage : InitAdTypeDetailModelRequestMessageGenerated
    {
        public InitAdTypeDetailModelRequestMessage()
        {
        }

        public InitAdTypeDetailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
