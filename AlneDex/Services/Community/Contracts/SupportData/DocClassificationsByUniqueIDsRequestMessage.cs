// Stand-in for the product's own code: the request message DocClassificationsByUniqueIDsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the document classifications of the unique identifiers given, described in the language given.</summary>
    [MessageContract]
    public class DocClassificationsByUniqueIDsRequestMessage : RequestMessageDataContract
    {
        public DocClassificationsByUniqueIDsRequestMessage()
        {
        }

        public DocClassificationsByUniqueIDsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Language { get; set; }

        [MessageBodyMember]
        public StringListDataRecord UniqueIDs { get; set; }
    }
}
