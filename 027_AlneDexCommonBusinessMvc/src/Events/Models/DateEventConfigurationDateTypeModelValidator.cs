/*
 * Concrete validator for the date-type model; the model's generated constructor assigns one as its
 * Validator.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class DateEventConfigurationDateTypeModelValidator : Generated.DateEventConfigurationDateTypeModelValidatorGenerated
    {
        public DateEventConfigurationDateTypeModelValidator()
            : base()
        {
        }
    }
}
