// Stand-in for the product's own code: a node holding the list of the user tasks' states (as their names, the way the marketplace's
// user task search answers a task's state), the choices the work areas' task lists translate.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserTaskStateValueNodeCollection : PrimitiveValueNodeCollectionBase<StringValueNode, string>
    {
    }
}
