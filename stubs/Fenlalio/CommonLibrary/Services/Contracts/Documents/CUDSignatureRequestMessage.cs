// Stand-in for the maker's framework: updates signatures.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDSignatureRequestMessage : RequestMessageDataContract
    {
        public CUDSignatureRequestMessage()
        {
        }

        public CUDSignatureRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SignatureUpdateDataContract> EntitiesToUpdate { get; set; }
    }
}
