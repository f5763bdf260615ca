/*
 * Declares an abstract generic management controller that adds no members, passing its type
 * argument, which must be both an instance model and a tree node, to its base.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.Mvc.Community
{
    /// <summary>
    /// Abstract base class for Community management controllers.
    /// </summary>
    public abstract class CommunityManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T> where T : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase,
                                                                                                               Fenlalio.CommonLibrary.MvcLib.TreeModel.INode
    {
        /// <summary>
        /// Protected, so only derived controllers can call it; the empty body just chains to the
        /// base class's parameterless constructor.
        /// </summary>
        protected CommunityManagementControllerBase()
        {
        }
    }
}
