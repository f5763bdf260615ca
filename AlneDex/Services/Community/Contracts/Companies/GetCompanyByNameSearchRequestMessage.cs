// Stand-in for the product's own code: the request message GetCompanyByNameSearchRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the companies whose name matches a text (the skin edition's company field).</summary>
    [MessageContract]
    public class GetCompanyByNameSearchRequestMessage : RequestMessageDataContract
    {
        public GetCompanyByNameSearchRequestMessage()
        {
        }

        public GetCompanyByNameSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Name { get; set; }
    }
}
