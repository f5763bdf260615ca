/*
 * A generated abstract base for a collection value node whose items are
 * AlertConfigurationModelValueNode wrappers of AlertConfigurationModel; all behaviour is
 * inherited, and only subclasses can construct it.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class AlertConfigurationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlertConfigurationModelValueNode, AlertConfigurationModel>
    {
        protected AlertConfigurationModelValueNodeCollectionValueNodeGenerated() { }
    }
}
