// Stand-in for the maker's framework: asks whether the documents service knows a file (by its object id).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExistsFileByIdRequestMessage : RequestMessageDataContract
    {
        public ExistsFileByIdRequestMessage()
        {
        }

        public ExistsFileByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
