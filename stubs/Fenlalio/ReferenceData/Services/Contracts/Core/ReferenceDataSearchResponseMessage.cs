// Stand-in for the maker's framework: the response of a reference data search.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReferenceDataSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of entries found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
