using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// SPGRIntegrationItemEditModelValueNodeCollection node representation.
    /// </summary>
    [Serializable]
    public abstract class SPGRIntegrationItemEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SPGRIntegrationItemEditModelValueNode,SPGRIntegrationItemEditModel>
    {

    }
}
