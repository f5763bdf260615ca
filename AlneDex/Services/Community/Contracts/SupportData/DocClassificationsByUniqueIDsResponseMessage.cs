// Stand-in for the product's own code: the response message DocClassificationsByUniqueIDsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The document classifications read (none when the service knows none).</summary>
    [MessageContract]
    public class DocClassificationsByUniqueIDsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocClassificationsByUniqueIDsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
