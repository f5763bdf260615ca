// Stand-in for the product's own code: the request message GetActiveCompanyRegistryConfigRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the active registry configuration of a portal for buyers or suppliers (the companies management's Excel import configuration).</summary>
    [MessageContract]
    public class GetActiveCompanyRegistryConfigRequestMessage : RequestMessageDataContract
    {
        public GetActiveCompanyRegistryConfigRequestMessage()
        {
        }

        public GetActiveCompanyRegistryConfigRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PortalCode { get; set; }

        [MessageBodyMember]
        public WantToDODataContract WantToDO { get; set; }
    }
}
