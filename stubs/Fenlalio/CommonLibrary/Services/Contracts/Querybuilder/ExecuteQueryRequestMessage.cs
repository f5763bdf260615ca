// Stand-in for the maker's framework: the request that runs a query builder query (a page of its rows when HasPagingLogic).
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ExecuteQueryRequestMessage : RequestMessageDataContract
    {
        protected ExecuteQueryRequestMessage()
        {
        }

        public ExecuteQueryRequestMessage(IRequestCaller reqCaller)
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
