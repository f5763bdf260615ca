// Stand-in for the product's own code: the marketplace user task (a task of the procedure's workflow, such as an approval), as the
// screens' models and the procedure profile engine's approval hand it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserTaskModel : MVCEntityModelBase
    {
        public UserTaskModel()
        {
            PerformerComments = new StringValueNode();
            AddChildNode(PerformerComments);
        }

        public StringValueNode PerformerComments { get; set; }
    }
}
