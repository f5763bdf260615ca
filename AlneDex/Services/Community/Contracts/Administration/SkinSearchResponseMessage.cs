// Stand-in for the product's own code: the response message SkinSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skins found.</summary>
    [MessageContract]
    public class SkinSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SkinSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
