// Stand-in for the product's own code: the client of the Marketplace office service.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IOfficeService"/>; the endpoint comes from the configuration.</summary>
    public class OfficeServiceClient : ServiceClientBase<IOfficeService>, IOfficeService
    {
        /// <summary>
        /// Takes no arguments and adds no setup of its own, so Channel is whatever the base class
        /// provides.
        /// </summary>
        public OfficeServiceClient()
        {
        }

        /// <summary>
        /// Each operation follows one pattern: BeforeRequest, then the call on Channel.Service
        /// whose result is returned unchanged, OnError and a rethrow on failure, and AfterRequest
        /// on every path.
        /// </summary>
        public virtual PDocPrintTemplateSearchResponseMessage PDocPrintTemplateSearch(PDocPrintTemplateSearchRequestMessage request)
        {
            try
            {
                // The key string is repeated verbatim in OnError and AfterRequest, so renaming it
                // means changing all three.
                Channel.BeforeRequest("Marketplace.Office.PDocPrintTemplateSearch", request);
                return Channel.Service.PDocPrintTemplateSearch(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.Office.PDocPrintTemplateSearch", request, ex);
                // A bare throw rethrows the same exception with its stack trace, so callers still
                // see the failure after OnError has run.
                throw;
            }
            finally
            {
                // Finally runs after a return or a rethrow, so AfterRequest is called even when
                // BeforeRequest itself throws.
                Channel.AfterRequest("Marketplace.Office.PDocPrintTemplateSearch", request);
            }
        }

        public virtual PDocPrintTemplateSearchTemplateResponseMessage PDocPrintTemplateSearchTemplate(PDocPrintTemplateSearchTemplateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Office.PDocPrintTemplateSearchTemplate", request);
                return Channel.Service.PDocPrintTemplateSearchTemplate(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.Office.PDocPrintTemplateSearchTemplate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Office.PDocPrintTemplateSearchTemplate", request);
            }
        }

        /// <summary>
        /// No check is made on the response, so a null or empty QueryResult reaches the caller as
        /// it came back.
        /// </summary>
        public virtual TechnicalDocumentGetByObjectTypeResponseMessage TechnicalDocumentGetByObjectType(TechnicalDocumentGetByObjectTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Office.TechnicalDocumentGetByObjectType", request);
                return Channel.Service.TechnicalDocumentGetByObjectType(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.Office.TechnicalDocumentGetByObjectType", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Office.TechnicalDocumentGetByObjectType", request);
            }
        }
    }
}
