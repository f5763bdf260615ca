// Stand-in for the product's own code: the request message GetFiduciaryEntitiesByUniqueIDsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the fiduciary entities of the unique identifiers given.</summary>
    [MessageContract]
    public class GetFiduciaryEntitiesByUniqueIDsRequestMessage : RequestMessageDataContract
    {
        public GetFiduciaryEntitiesByUniqueIDsRequestMessage()
        {
        }

        public GetFiduciaryEntitiesByUniqueIDsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<string> UniqueIDs { get; set; }
    }
}
