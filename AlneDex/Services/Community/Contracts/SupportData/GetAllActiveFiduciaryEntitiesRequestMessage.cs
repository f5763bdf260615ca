// Stand-in for the product's own code: the request message GetAllActiveFiduciaryEntitiesRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active fiduciary entities.</summary>
    [MessageContract]
    public class GetAllActiveFiduciaryEntitiesRequestMessage : RequestMessageDataContract
    {
        public GetAllActiveFiduciaryEntitiesRequestMessage()
        {
        }

        public GetAllActiveFiduciaryEntitiesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
