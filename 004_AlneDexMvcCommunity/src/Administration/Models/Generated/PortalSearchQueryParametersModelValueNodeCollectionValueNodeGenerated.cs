using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModelValueNode generated container node/component.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PortalSearchQueryParametersModelValueNode, PortalSearchQueryParametersModel>
    {
    }
}
