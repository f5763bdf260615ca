// Stand-in for the product's own code: the template of a user task (a task of a marketplace approval workflow), with the members part 024's
// workflow views read (the label of the task's owner, its subject and description).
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
            AddChildNode(Subject = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
        }

        // The owner's key, its kind (a key type's number, as text) and its company (the select-owner dialogs set them).
        public StringValueNode OwnerCode { get; set; }

        public StringValueNode OwnerType { get; set; }

        public StringValueNode OwnerCompanyCode { get; set; }

        public StringValueNode OwnerLabel { get; set; }

        // Its subject and description (the procedure dossier workflow view's task number label).
        public StringValueNode Subject { get; set; }

        public StringValueNode Description { get; set; }
    }
}
