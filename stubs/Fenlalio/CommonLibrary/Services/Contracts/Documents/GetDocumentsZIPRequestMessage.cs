// Stand-in for the maker's framework: asks for one zip file of the files given (each with where the archive keeps it and the name
// it goes into the zip under), stored as a document of the one named.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetDocumentsZIPRequestMessage : RequestMessageDataContract
    {
        public GetDocumentsZIPRequestMessage()
        {
        }

        public GetDocumentsZIPRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<string> FileIdList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> KeyLocationsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> OriginalFileNameList { get; set; }

        [MessageBodyMember]
        public string ZIPFileName { get; set; }

        [MessageBodyMember]
        public string DocUniqueIdentifier { get; set; }
    }
}
