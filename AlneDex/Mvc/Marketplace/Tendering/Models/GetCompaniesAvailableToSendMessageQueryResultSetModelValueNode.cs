// Stand-in for the product's own code: a node of the model tree holding a GetCompaniesAvailableToSendMessageQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode : MVCModelValueNodeBase<GetCompaniesAvailableToSendMessageQueryResultSetModel>
    {
        public GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode()
        {
        }

        public GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode(GetCompaniesAvailableToSendMessageQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
