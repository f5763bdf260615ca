// Stand-in for the product's own code: the request message CUDTermsOfUseRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes terms of use.</summary>
    [MessageContract]
    public class CUDTermsOfUseRequestMessage : RequestMessageDataContract
    {
        public CUDTermsOfUseRequestMessage()
        {
        }

        public CUDTermsOfUseRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
