// Stand-in for the product's own code: the response message HorizontalLanguageSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>The horizontal languages found.</summary>
    [MessageContract]
    public class HorizontalLanguageSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HorizontalLanguageSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
