using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryParametersModel : PortalSearchQueryParametersModelGenerated
    {
    }
}
