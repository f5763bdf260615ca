// Stand-in for the product's own code: the client of the Community help service.
namespace AlneDex.Services.Community.Contracts.Help
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IHelpService"/>; the endpoint comes from the configuration.</summary>
    public class HelpServiceClient : ServiceClientBase<IHelpService>, IHelpService
    {
        /// <summary>
        /// The constructor adds nothing of its own. Channel, which every operation below uses, is
        /// not declared in this class, so it comes from ServiceClientBase&lt;IHelpService&gt;.
        /// </summary>
        public HelpServiceClient()
        {
        }

        /// <summary>
        /// Every operation has the same shape: BeforeRequest, then the call on Channel.Service,
        /// with OnError on failure and AfterRequest at the end. All three hooks get the text
        /// Community.Help plus the method name. A new operation must copy this shape and use its
        /// own name in all three hook calls, or its hooks receive another operation's name.
        /// </summary>
        public InitHelpManagerQuickPreviewModelResponseMessage InitHelpManagerQuickPreviewModel(InitHelpManagerQuickPreviewModelRequestMessage request)
        {
            // BeforeRequest is inside the try. If it throws, the service is never called, but
            // OnError and AfterRequest still run for this request.
            try
            {
                Channel.BeforeRequest("Community.Help.InitHelpManagerQuickPreviewModel", request);
                return Channel.Service.InitHelpManagerQuickPreviewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.InitHelpManagerQuickPreviewModel", request, e);
                // A bare throw rethrows the caught exception with its original stack trace. The
                // caller gets the service's failure only after OnError has seen it, and the client
                // never swallows the error or returns null in its place.
                throw;
            }
            finally
            {
                // The finally block runs on both paths. After a success it runs once the service
                // has answered but before the caller receives the response; after a failure it
                // runs after OnError.
                Channel.AfterRequest("Community.Help.InitHelpManagerQuickPreviewModel", request);
            }
        }

        public InitHelpManagerEditModelResponseMessage InitHelpManagerEditModel(InitHelpManagerEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.InitHelpManagerEditModel", request);
                // The request goes through unchanged, so a null HelpManagerId reaches the service
                // as null.
                return Channel.Service.InitHelpManagerEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.InitHelpManagerEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.InitHelpManagerEditModel", request);
            }
        }

        public InitHelpManagerManagementModelResponseMessage InitHelpManagerManagementModel(InitHelpManagerManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.InitHelpManagerManagementModel", request);
                return Channel.Service.InitHelpManagerManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.InitHelpManagerManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.InitHelpManagerManagementModel", request);
            }
        }

        public InitHelpManagerManagementBulkActionModelResponseMessage InitHelpManagerManagementBulkActionModel(InitHelpManagerManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.InitHelpManagerManagementBulkActionModel", request);
                // The bulk action screen has its own operation even though its request carries the
                // same members as the management request.
                return Channel.Service.InitHelpManagerManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.InitHelpManagerManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.InitHelpManagerManagementBulkActionModel", request);
            }
        }

        public HelpManagerSearchResponseMessage HelpManagerSearch(HelpManagerSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.HelpManagerSearch", request);
                // The paging and order in QueryParameters (StartIdx, EndIdx, OrderParam) reach the
                // service unchanged; the client adds nothing to the search.
                return Channel.Service.HelpManagerSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.HelpManagerSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.HelpManagerSearch", request);
            }
        }

        public CUDHelpManagerResponseMessage CUDHelpManager(CUDHelpManagerRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Help.CUDHelpManager", request);
                // Creations, updates and deletions from one request go out in a single call. If
                // that call fails, no response comes back and the exception reaches the caller
                // after OnError and AfterRequest.
                return Channel.Service.CUDHelpManager(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Help.CUDHelpManager", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Help.CUDHelpManager", request);
            }
        }
    }
}
