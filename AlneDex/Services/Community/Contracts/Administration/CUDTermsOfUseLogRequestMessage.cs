// Stand-in for the product's own code: the request message CUDTermsOfUseLogRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes the records of users accepting terms of use.</summary>
    [MessageContract]
    public class CUDTermsOfUseLogRequestMessage : RequestMessageDataContract
    {
        public CUDTermsOfUseLogRequestMessage()
        {
        }

        public CUDTermsOfUseLogRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseLogCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseLogUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
