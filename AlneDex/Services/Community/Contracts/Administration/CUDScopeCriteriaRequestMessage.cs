// Stand-in for the product's own code: the request message CUDScopeCriteriaRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes scope criteria.</summary>
    [MessageContract]
    public class CUDScopeCriteriaRequestMessage : RequestMessageDataContract
    {
        public CUDScopeCriteriaRequestMessage()
        {
        }

        public CUDScopeCriteriaRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
