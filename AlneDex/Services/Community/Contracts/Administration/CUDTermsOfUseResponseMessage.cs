// Stand-in for the product's own code: the response message CUDTermsOfUseResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use created and changed, as stored.</summary>
    [MessageContract]
    public class CUDTermsOfUseResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseUpdateDataContract> UpdatedEntities { get; set; }
    }
}
