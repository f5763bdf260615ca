// Stand-in for the product's own code: the template of a user task (a task of a marketplace approval workflow), with the member part 024's
// workflow view reads (the label of the task's owner).
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserTaskTemplateModel : MVCEntityModelBase
    {
        public UserTaskTemplateModel()
        {
            AddChildNode(OwnerLabel = new StringValueNode());
            AddChildNode(OwnerCode = new StringValueNode());
            AddChildNode(OwnerType = new StringValueNode());
            AddChildNode(OwnerCompanyCode = new StringValueNode());
        }

        // The owner's key, its kind (a key type's number, as text) and its company (the select-owner dialogs set them).
        public StringValueNode OwnerCode { get; set; }

        public StringValueNode OwnerType { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }

        public StringValueNode OwnerLabel { get; set; }
    }
}
