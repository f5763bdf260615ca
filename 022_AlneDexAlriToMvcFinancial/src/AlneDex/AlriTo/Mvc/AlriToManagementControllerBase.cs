/*
 * Adds nothing to AlneDexMVCManagementControllerBase<T>; it only carries the same T constraint,
 * MVCInstanceModelBase and INode, for management controllers in this namespace.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.AlriTo.Mvc
{
    public abstract class AlriToManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
    }
}
