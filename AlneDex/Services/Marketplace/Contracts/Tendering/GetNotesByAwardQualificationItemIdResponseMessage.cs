// Stand-in for the product's own code: the response message GetNotesByAwardQualificationItemIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The notes asked for.</summary>
    [MessageContract]
    public class GetNotesByAwardQualificationItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardQualificationItemNoteDataContract> QueryResult { get; set; }
    }
}
