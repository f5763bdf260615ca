// Stand-in for the product's own code: a node of the model tree holding a GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode : MVCModelValueNodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel>
    {
        public GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode()
        {
        }

        public GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode(GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
