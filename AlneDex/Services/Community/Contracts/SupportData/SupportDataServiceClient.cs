// Stand-in for the product's own code: the client of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ISupportDataService"/>; the endpoint comes from the configuration.</summary>
    public class SupportDataServiceClient : ServiceClientBase<ISupportDataService>, ISupportDataService
    {
        public SupportDataServiceClient()
        {
        }

        public GetTypeOfDocumentByIdResponseMessage GetTypeOfDocumentById(GetTypeOfDocumentByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.GetTypeOfDocumentById", request);
                return Channel.Service.GetTypeOfDocumentById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.GetTypeOfDocumentById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.GetTypeOfDocumentById", request);
            }
        }

        public CUDTypeOfDocumentItemResponseMessage CUDTypeOfDocumentItem(CUDTypeOfDocumentItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.CUDTypeOfDocumentItem", request);
                return Channel.Service.CUDTypeOfDocumentItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.CUDTypeOfDocumentItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.CUDTypeOfDocumentItem", request);
            }
        }

        public TypeOfDocumentItemGetByIdResponseMessage TypeOfDocumentItemGetById(TypeOfDocumentItemGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.SupportData.TypeOfDocumentItemGetById", request);
                return Channel.Service.TypeOfDocumentItemGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.SupportData.TypeOfDocumentItemGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.SupportData.TypeOfDocumentItemGetById", request);
            }
        }
    }
}
