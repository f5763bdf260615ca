/*
 * Concrete validator for the date event configuration edit model, created in the edit model's
 * generated constructor; its generated OnValidate returns true without checking any property.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes.ExposedServices;
using Fenlalio.CommonLibrary.MvcLib.PluginConfigurations.Enumerations;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class DateEventConfigurationEditModelValidator
		: Generated.DateEventConfigurationEditModelValidatorGenerated
    {
        public DateEventConfigurationEditModelValidator()
            : base()
        {
        }
    }
}
