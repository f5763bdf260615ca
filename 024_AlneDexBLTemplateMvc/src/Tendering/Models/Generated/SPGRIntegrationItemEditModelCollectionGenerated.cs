using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// SPGRIntegrationItemEditModelCollection node representation.
    /// </summary>
    [Serializable]
    public abstract class SPGRIntegrationItemEditModelCollectionGenerated : NodeBase<SPGRIntegrationItemEditModel>
    {

    }
}
