// Stand-in for the product's own code: a node of the model tree holding a RequestAmendmentIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<RequestAmendmentIndexedSearchQueryParametersModel>
    {
        public RequestAmendmentIndexedSearchQueryParametersModelValueNode()
        {
        }

        public RequestAmendmentIndexedSearchQueryParametersModelValueNode(RequestAmendmentIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
