// Stand-in for the product's own code: the response message CUDScopeCriteriaResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The scope criteria created and changed, as stored.</summary>
    [MessageContract]
    public class CUDScopeCriteriaResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ScopeCriteriaUpdateDataContract> UpdatedEntities { get; set; }
    }
}
