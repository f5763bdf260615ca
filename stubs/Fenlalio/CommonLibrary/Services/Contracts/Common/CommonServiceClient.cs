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
    }
}
