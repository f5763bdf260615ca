// Stand-in for the product's own code: the client of the Community Certificatekb service.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICertificatekbService"/>; the endpoint comes from the configuration.</summary>
    public class CertificatekbServiceClient : ServiceClientBase<ICertificatekbService>, ICertificatekbService
    {
        /// <summary>
        /// The constructor body is empty, so the channel that every method below reaches through
        /// Channel is set up entirely by ServiceClientBase.
        /// </summary>
        public CertificatekbServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class uses the same wrapper. The key "Community.Certificatekb."
        /// plus the method name goes to BeforeRequest, OnError and AfterRequest, and the same
        /// request object goes to all three hooks and to the service call. When copying a method to
        /// add an operation, change the key in all three places, or the hooks will record the call
        /// under mismatched names.
        /// </summary>
        public InitEldeDexManagementModelResponseMessage InitEldeDexManagementModel(InitEldeDexManagementModelRequestMessage request)
        {
            // BeforeRequest is inside the try block, so if it throws, OnError and AfterRequest
            // still run for this call.
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitEldeDexManagementModel", request);
                // The service's response is returned as it arrives; nothing here checks it for
                // null or inspects it.
                return Channel.Service.InitEldeDexManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitEldeDexManagementModel", request, e);
                // The bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service failure itself, and only after OnError has been given
                // it.
                throw;
            }
            finally
            {
                // The finally block runs on both paths: after the return value is computed on
                // success, and after OnError and the rethrow on failure. So AfterRequest is called
                // exactly once per call, whichever way it ends.
                Channel.AfterRequest("Community.Certificatekb.InitEldeDexManagementModel", request);
            }
        }

        /// <summary>
        /// The logging search's filters, OrderParam and StartIdx/EndIdx paging all travel inside
        /// the request's QueryParameters; this method forwards them untouched and adds no paging or
        /// ordering of its own.
        /// </summary>
        public EldeDexLoggingSearchResponseMessage EldeDexLoggingSearch(EldeDexLoggingSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.EldeDexLoggingSearch", request);
                return Channel.Service.EldeDexLoggingSearch(request);
            }
            catch (System.Exception e)
            {
                // On failure the hooks see the same request, including its QueryParameters, that
                // caused the error.
                Channel.OnError("Community.Certificatekb.EldeDexLoggingSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.EldeDexLoggingSearch", request);
            }
        }

        /// <summary>
        /// The management-model initialiser is wrapped like the others, so a failure reaches both
        /// OnError and the caller.
        /// </summary>
        public InitRecognizedCertificateManagementModelResponseMessage InitRecognizedCertificateManagementModel(InitRecognizedCertificateManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateManagementModel", request);
                return Channel.Service.InitRecognizedCertificateManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateManagementModel", request);
            }
        }

        /// <summary>
        /// The search query goes through the same hook sequence, and its result is whatever the
        /// service returns, unchanged.
        /// </summary>
        public RecognizedCertificateSearchQueryResponseMessage RecognizedCertificateSearchQuery(RecognizedCertificateSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.RecognizedCertificateSearchQuery", request);
                return Channel.Service.RecognizedCertificateSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.RecognizedCertificateSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.RecognizedCertificateSearchQuery", request);
            }
        }

        /// <summary>
        /// The bulk-action model initialiser has its own key, so hooks can tell it apart from the
        /// plain management model call above.
        /// </summary>
        public InitRecognizedCertificateManagementBulkActionModelResponseMessage InitRecognizedCertificateManagementBulkActionModel(InitRecognizedCertificateManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateManagementBulkActionModel", request);
                return Channel.Service.InitRecognizedCertificateManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Activate and Deactivate are separate operations with separate keys, so the hooks can
        /// tell the two apart by name alone.
        /// </summary>
        public RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.RecognizedCertificateActivate", request);
                return Channel.Service.RecognizedCertificateActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.RecognizedCertificateActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.RecognizedCertificateActivate", request);
            }
        }

        /// <summary>
        /// The same wrapper applies as in Activate; only the key and the service method differ.
        /// </summary>
        public RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.RecognizedCertificateDeactivate", request);
                return Channel.Service.RecognizedCertificateDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.RecognizedCertificateDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.RecognizedCertificateDeactivate", request);
            }
        }

        /// <summary>
        /// The response to this create/update/delete call carries CreatedEntities and
        /// UpdatedEntities lists, which the client returns to the caller exactly as received.
        /// </summary>
        public CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.CUDRecognizedCertificate", request);
                return Channel.Service.CUDRecognizedCertificate(request);
            }
            catch (System.Exception e)
            {
                // A failed save is reported to OnError with the whole request, including every
                // entity it carried, before being rethrown.
                Channel.OnError("Community.Certificatekb.CUDRecognizedCertificate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.CUDRecognizedCertificate", request);
            }
        }

        /// <summary>
        /// The generic data edit model is fetched through the same before/error/after sequence as
        /// every other call here.
        /// </summary>
        public InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(InitRecognizedCertificateGenericDataEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateGenericDataEditModel", request);
                return Channel.Service.InitRecognizedCertificateGenericDataEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateGenericDataEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateGenericDataEditModel", request);
            }
        }

        /// <summary>
        /// The display model initialiser differs from the edit model only in its key and message
        /// types; the hook handling is identical.
        /// </summary>
        public InitRecognizedCertificateDisplayModelResponseMessage InitRecognizedCertificateDisplayModel(InitRecognizedCertificateDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateDisplayModel", request);
                return Channel.Service.InitRecognizedCertificateDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateDisplayModel", request);
            }
        }

        /// <summary>
        /// The edit model's key must stay distinct from the display and data-rules keys so that
        /// hook output can be told apart per screen.
        /// </summary>
        public InitRecognizedCertificateEditModelResponseMessage InitRecognizedCertificateEditModel(InitRecognizedCertificateEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateEditModel", request);
                return Channel.Service.InitRecognizedCertificateEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateEditModel", request);
            }
        }

        /// <summary>
        /// The data-rules edit model is the last operation; a new one should repeat this
        /// try/catch/finally shape so that BeforeRequest, OnError and AfterRequest run in the same
        /// order.
        /// </summary>
        public InitRecognizedCertificateDataRulesEditModelResponseMessage InitRecognizedCertificateDataRulesEditModel(InitRecognizedCertificateDataRulesEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Certificatekb.InitRecognizedCertificateDataRulesEditModel", request);
                return Channel.Service.InitRecognizedCertificateDataRulesEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Certificatekb.InitRecognizedCertificateDataRulesEditModel", request, e);
                throw;
            }
            finally
            {
                // AfterRequest receives only the key and the request, never the response or the
                // exception, so anything it needs about the outcome must come from the earlier
                // hooks.
                Channel.AfterRequest("Community.Certificatekb.InitRecognizedCertificateDataRulesEditModel", request);
            }
        }
    }
}
