using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AccessDeniedViewModelValueNode
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public abstract class AccessDeniedViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AccessDeniedViewModelValueNode, AccessDeniedViewModel>
    {
    }
}
