// Stand-in for the product's own code: a node of the model tree holding a UserTaskTemplateModel.
namespace AlneDex.Mvc.Marketplace.Workflow.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class UserTaskTemplateModelValueNode : MVCModelValueNodeBase<UserTaskTemplateModel>
    {
        public UserTaskTemplateModelValueNode()
        {
        }

        public UserTaskTemplateModelValueNode(UserTaskTemplateModel value)
            : base(value)
        {
        }
    }
}
