// Stand-in for the maker's framework: the client of the framework's common service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICommonService"/>; the endpoint comes from the configuration.</summary>
    public class CommonServiceClient : ServiceClientBase<ICommonService>, ICommonService
    {
        public CommonServiceClient()
        {
        }

        public virtual SaveFolderResponseMessage SaveFolder(SaveFolderRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.SaveFolder", request);
                return Channel.Service.SaveFolder(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.SaveFolder", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.SaveFolder", request);
            }
        }

        public virtual MetaObjectContextSearchResponseMessage MetaObjectContextSearch(MetaObjectContextSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.MetaObjectContextSearch", request);
                return Channel.Service.MetaObjectContextSearch(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.MetaObjectContextSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.MetaObjectContextSearch", request);
            }
        }

        public virtual DeleteFolderResponseMessage DeleteFolder(DeleteFolderRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.DeleteFolder", request);
                return Channel.Service.DeleteFolder(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.DeleteFolder", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.DeleteFolder", request);
            }
        }

        public virtual MetaObjectContextActivateResponseMessage MetaObjectContextActivate(MetaObjectContextActivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.MetaObjectContextActivate", request);
                return Channel.Service.MetaObjectContextActivate(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.MetaObjectContextActivate", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.MetaObjectContextActivate", request);
            }
        }

        public virtual MetaObjectContextDeactivateResponseMessage MetaObjectContextDeactivate(MetaObjectContextDeactivateRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.MetaObjectContextDeactivate", request);
                return Channel.Service.MetaObjectContextDeactivate(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.MetaObjectContextDeactivate", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.MetaObjectContextDeactivate", request);
            }
        }

        public virtual MetaObjectContextDeleteResponseMessage MetaObjectContextDelete(MetaObjectContextDeleteRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.MetaObjectContextDelete", request);
                return Channel.Service.MetaObjectContextDelete(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.MetaObjectContextDelete", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.MetaObjectContextDelete", request);
            }
        }

        public virtual CUDMetaObjectContextResponseMessage CUDMetaObjectContext(CUDMetaObjectContextRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.CUDMetaObjectContext", request);
                return Channel.Service.CUDMetaObjectContext(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("Common.CUDMetaObjectContext", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.CUDMetaObjectContext", request);
            }
        }

        // An asynchronous request by its unique identifier (part 024's procedure edit polls its SIIF authorization with it).
        public virtual GetAsyncRequestByUniqueIdentifierResponseMessage GetAsyncRequestByUniqueIdentifier(GetAsyncRequestByUniqueIdentifierRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Common.GetAsyncRequestByUniqueIdentifier", request);
                return this.Channel.Service.GetAsyncRequestByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                this.Channel.OnError("Common.GetAsyncRequestByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Common.GetAsyncRequestByUniqueIdentifier", request);
            }
        }

        public GetAsyncRequestByEntityIdentifierResponseMessage GetAsyncRequestByEntityIdentifier(GetAsyncRequestByEntityIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Common.GetAsyncRequestByEntityIdentifier", request);
                return Channel.Service.GetAsyncRequestByEntityIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Common.GetAsyncRequestByEntityIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Common.GetAsyncRequestByEntityIdentifier", request);
            }
        }
    }
}
