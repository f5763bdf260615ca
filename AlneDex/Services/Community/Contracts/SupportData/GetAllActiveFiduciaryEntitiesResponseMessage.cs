// Stand-in for the product's own code: the response message GetAllActiveFiduciaryEntitiesResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active fiduciary entities read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllActiveFiduciaryEntitiesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FiduciaryEntityDataContract> QueryResult { get; set; }
    }
}
