// Stand-in for the product's own code: the response message PPCatalogGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure profiles catalog of the id asked.</summary>
    [MessageContract]
    public class PPCatalogGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PPCatalogDataContract QueryResult { get; set; }
    }
}
