// Stand-in for the maker's framework: asks to delete the documents of the ids given, on behalf of the entity they belong to
// (part 024's award edit deletes a preliminary report's document so).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteDocumentsRequestMessage : RequestMessageDataContract
    {
        public DeleteDocumentsRequestMessage()
        {
        }

        public DeleteDocumentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> Ids { get; set; }

        // The entity the documents belong to (its key) and a text naming it.
        [MessageBodyMember]
        public KeyValuePairDataContract Parent { get; set; }
    }
}
