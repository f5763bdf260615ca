// Stand-in for the maker's framework: the generated base of the request that runs a query builder query (a page of its rows when
// HasPagingLogic): the columns, the query's text and the page.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExecuteQueryRequestMessageGenerated : RequestMessageDataContract
    {
        protected ExecuteQueryRequestMessageGenerated()
        {
        }

        public ExecuteQueryRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public List<QueryResultColumnDataContract> Columns { get; set; }

        [MessageBodyMember]
        public string QueryText { get; set; }

        [MessageBodyMember]
        public bool HasPagingLogic { get; set; }

        [MessageBodyMember]
        public int StartIndex { get; set; }

        [MessageBodyMember]
        public int EndIndex { get; set; }
    }
}
