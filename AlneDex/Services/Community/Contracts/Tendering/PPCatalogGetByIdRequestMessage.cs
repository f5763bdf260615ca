// Stand-in for the product's own code: the request message PPCatalogGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure profiles catalog of an id.</summary>
    [MessageContract]
    public class PPCatalogGetByIdRequestMessage : RequestMessageDataContract
    {
        public PPCatalogGetByIdRequestMessage()
        {
        }

        public PPCatalogGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
