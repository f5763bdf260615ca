// Stand-in for the product's own code: an active approval workflow of the company or global, found by the search, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel : MVCEntityModelBase
    {
        public GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(SkeletonCode = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(HookType = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode SkeletonCode { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The kind of procedure hook the workflow is for.
        public StringValueNode HookType { get; set; }

        // Whether the line held a workflow valid for the team when it was listed (the team edit lists a workflow just made as not).
        public bool WasValid { get; set; }
    }
}
