/*
 * A generated abstract base for the value node that wraps a single model: one constructor takes no
 * value, and the other passes the given model to MVCEntityModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using System;

namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    [Serializable]
    public abstract class AlertConfigurationModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlertConfigurationModel>
    { 
        public AlertConfigurationModelValueNodeGenerated() { }
        public AlertConfigurationModelValueNodeGenerated(AlertConfigurationModel value) :base(value) { } 
    }
}
