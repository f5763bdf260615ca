// Stand-in for the product's own contracts (no part ships them): the client of the marketplace documents service; the endpoint comes
// from the configuration.
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    public class DocumentServiceClient : ServiceClientBase<IDocumentService>, IDocumentService
    {
        public virtual GetDocumentInfoResponseMessage GetDocumentInfo(GetDocumentInfoRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Documents.GetDocumentInfo", request);
                return this.Channel.Service.GetDocumentInfo(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Documents.GetDocumentInfo", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Documents.GetDocumentInfo", request);
            }
        }
    }
}
