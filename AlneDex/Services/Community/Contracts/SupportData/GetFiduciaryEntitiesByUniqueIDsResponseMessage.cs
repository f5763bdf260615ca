// Stand-in for the product's own code: the response message GetFiduciaryEntitiesByUniqueIDsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The fiduciary entities read (none when the service knows none).</summary>
    [MessageContract]
    public class GetFiduciaryEntitiesByUniqueIDsResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<FiduciaryEntityDataContract> QueryResult { get; set; }
    }
}
