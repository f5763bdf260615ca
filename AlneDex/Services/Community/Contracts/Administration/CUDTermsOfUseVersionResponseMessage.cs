// Stand-in for the product's own code: the response message CUDTermsOfUseVersionResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use versions created and changed, as stored.</summary>
    [MessageContract]
    public class CUDTermsOfUseVersionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseVersionCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseVersionUpdateDataContract> UpdatedEntities { get; set; }
    }
}
