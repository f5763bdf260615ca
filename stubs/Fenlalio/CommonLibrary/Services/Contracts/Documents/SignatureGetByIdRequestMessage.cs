// Stand-in for the maker's framework: asks for a signature.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SignatureGetByIdRequestMessage : RequestMessageDataContract
    {
        public SignatureGetByIdRequestMessage()
        {
        }

        public SignatureGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
