// Stand-in for the product's own code: an approval workflow, with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ApprovalWorkflowModel : MVCEntityModelBase
    {
        public ApprovalWorkflowModel()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(SkeletonCode = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(HookType = new StringValueNode());
            AddChildNode(OwnerCompany = new StringValueNode());
            AddChildNode(IsGlobal = new BooleanValueNode());
            AddChildNode(ProcedureWorkflowHookWorkflowId = new Int64ValueNode());
            AddChildNode(ProcedureWorkflowHookRedefinedWorkflowId = new Int64ValueNode());
            AddChildNode(TaksGroups = new ApprovalWorkflowTaskGroupModelValueNodeCollectionValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode SkeletonCode { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        // The kind of procedure hook the workflow is for.
        public StringValueNode HookType { get; set; }

        // The code of the company that owns the workflow.
        public StringValueNode OwnerCompany { get; set; }

        // A copy of the workflow with nodes of its own; marked new, the copy takes a new temporary id so that it is saved as a workflow of
        // its own.
        // Whether the workflow is the company's (global), shared by the hooks that use it, rather than one hook's own copy.
        public BooleanValueNode IsGlobal { get; set; }

        // The hook the workflow is the catalog's workflow of, and the hook it is redefined for.
        public Int64ValueNode ProcedureWorkflowHookWorkflowId { get; set; }

        public Int64ValueNode ProcedureWorkflowHookRedefinedWorkflowId { get; set; }

        // The groups of the workflow's tasks.
        public ApprovalWorkflowTaskGroupModelValueNodeCollectionValueNode TaksGroups { get; set; }

        // The approval workflow of that id from the marketplace Workflow service (none when it holds none).
        public static ApprovalWorkflowModel GetById(long id)
        {
            AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowGetByIdResponseMessage response;
            using (var client = new AlneDex.Services.Marketplace.Contracts.Workflow.WorkflowServiceClient())
                response = client.ApprovalWorkflowGetById(new AlneDex.Services.Marketplace.Contracts.Workflow.ApprovalWorkflowGetByIdRequestMessage { Id = id });
            return response == null || response.QueryResult == null ? null : WorkflowModelsAdapter.Transform(null, response.QueryResult);
        }

        public virtual ApprovalWorkflowModel Clone(bool markAsNew)
        {
            var clone = new ApprovalWorkflowModel();
            clone.Id.Value = Id.Value;
            clone.Name.Value = Name.Value;
            clone.Description.Value = Description.Value;
            clone.SkeletonCode.Value = SkeletonCode.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.HookType.Value = HookType.Value;
            clone.OwnerCompany.Value = OwnerCompany.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
}
