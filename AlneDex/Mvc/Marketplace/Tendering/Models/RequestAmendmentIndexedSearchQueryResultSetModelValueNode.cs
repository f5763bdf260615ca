// Stand-in for the product's own code: a node of the model tree holding a RequestAmendmentIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<RequestAmendmentIndexedSearchQueryResultSetModel>
    {
        public RequestAmendmentIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public RequestAmendmentIndexedSearchQueryResultSetModelValueNode(RequestAmendmentIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
