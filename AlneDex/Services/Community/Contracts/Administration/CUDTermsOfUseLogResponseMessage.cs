// Stand-in for the product's own code: the response message CUDTermsOfUseLogResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The records of users accepting terms of use created and changed, as stored.</summary>
    [MessageContract]
    public class CUDTermsOfUseLogResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseLogCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseLogUpdateDataContract> UpdatedEntities { get; set; }
    }
}
