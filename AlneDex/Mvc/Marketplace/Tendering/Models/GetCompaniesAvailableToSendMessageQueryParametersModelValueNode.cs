// Stand-in for the product's own code: a node of the model tree holding a GetCompaniesAvailableToSendMessageQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetCompaniesAvailableToSendMessageQueryParametersModelValueNode : MVCModelValueNodeBase<GetCompaniesAvailableToSendMessageQueryParametersModel>
    {
        public GetCompaniesAvailableToSendMessageQueryParametersModelValueNode()
        {
        }

        public GetCompaniesAvailableToSendMessageQueryParametersModelValueNode(GetCompaniesAvailableToSendMessageQueryParametersModel value)
            : base(value)
        {
        }
    }
}
