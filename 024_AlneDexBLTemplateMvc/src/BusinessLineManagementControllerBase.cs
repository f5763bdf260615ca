/*
 * Empty generic base for business-line management controllers whose model must be both an
 * MVCInstanceModelBase and an INode.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc
{
    public abstract class BusinessLineManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
    }
}
