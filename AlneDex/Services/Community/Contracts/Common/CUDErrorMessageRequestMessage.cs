// Stand-in for the product's own code: the request message CUDErrorMessageRequestMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes error messages.</summary>
    [MessageContract]
    public class CUDErrorMessageRequestMessage : RequestMessageDataContract
    {
        public CUDErrorMessageRequestMessage()
        {
        }

        public CUDErrorMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ErrorMessageUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
