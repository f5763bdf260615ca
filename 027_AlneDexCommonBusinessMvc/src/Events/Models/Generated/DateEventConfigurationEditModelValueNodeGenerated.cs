/*
 * Generated value-node base that wraps a date event configuration edit model, using
 * MVCModelValueNodeBase rather than the entity value-node base the date-type model uses.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ExposedServices;
using Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.Enumerations;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class DateEventConfigurationEditModelValueNodeGenerated : MVCModelValueNodeBase<DateEventConfigurationEditModel>
    {
        public DateEventConfigurationEditModelValueNodeGenerated()
        {
        }
    
        /// <summary>
        /// Passes an existing edit model to the base constructor.
        /// </summary>
        public DateEventConfigurationEditModelValueNodeGenerated(DateEventConfigurationEditModel value)
            : base(value)
        {
        }
    }
}
