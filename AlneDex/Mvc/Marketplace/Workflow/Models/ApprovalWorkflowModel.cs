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
