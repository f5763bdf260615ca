// Stand-in for the product's own code: the request message CUDTermsOfUseVersionRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes terms of use versions.</summary>
    [MessageContract]
    public class CUDTermsOfUseVersionRequestMessage : RequestMessageDataContract
    {
        public CUDTermsOfUseVersionRequestMessage()
        {
        }

        public CUDTermsOfUseVersionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseVersionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseVersionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
