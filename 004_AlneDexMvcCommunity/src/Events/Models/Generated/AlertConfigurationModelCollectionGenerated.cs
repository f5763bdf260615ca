/*
 * A generated abstract base for the alert configuration collection, a NodeBase whose children are
 * AlertConfigurationModel; only subclasses can construct it.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class AlertConfigurationModelCollectionGenerated : NodeBase<AlertConfigurationModel>
    {
        protected AlertConfigurationModelCollectionGenerated() { }
        
    }
}
