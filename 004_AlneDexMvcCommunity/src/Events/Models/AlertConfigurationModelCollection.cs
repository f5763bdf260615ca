/*
 * A concrete collection of alert configuration models; all of its node-list behaviour comes from
 * the generated base it derives from.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.Mvc.Community.Events.Models.Generated;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class AlertConfigurationModelCollection : AlertConfigurationModelCollectionGenerated
    {
        public AlertConfigurationModelCollection() { }
        
    }
}
