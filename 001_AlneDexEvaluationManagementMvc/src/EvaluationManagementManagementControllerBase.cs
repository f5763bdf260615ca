using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Resources.Keys.KeysGlobal;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.BI.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc
{
    /// <summary>
    /// Adds nothing to AlneDexMVCManagementControllerBase; the model type must derive from
    /// MVCInstanceModelBase and implement INode.
    /// </summary>
    public abstract class EvaluationManagementManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
    }
}
