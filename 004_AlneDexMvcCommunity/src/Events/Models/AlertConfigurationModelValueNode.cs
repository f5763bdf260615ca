/*
 * A concrete value node that wraps one AlertConfigurationModel; both constructors, the empty one
 * and the one taking a model, pass straight to the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class AlertConfigurationModelValueNode : AlertConfigurationModelValueNodeGenerated
    { 
        public AlertConfigurationModelValueNode() { }
        public AlertConfigurationModelValueNode(AlertConfigurationModel value) :base(value) { } 
    }
}
