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
        }

        public StringValueNode OwnerLabel { get; set; }
    }
}
