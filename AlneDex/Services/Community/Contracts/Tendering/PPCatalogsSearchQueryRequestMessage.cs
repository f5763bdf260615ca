// Stand-in for the product's own code: the request message of the Community Tendering service's PPCatalogsSearchQuery, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PPCatalogsSearchQueryRequestMessage : RequestMessageDataContract
    {
        public PPCatalogsSearchQueryRequestMessage()
        {
        }

        public PPCatalogsSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PPCatalogsSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
