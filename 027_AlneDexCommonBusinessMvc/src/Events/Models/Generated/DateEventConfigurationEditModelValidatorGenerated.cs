/*
 * Generated validator base for the edit model; OnValidate defines no rules.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class DateEventConfigurationEditModelValidatorGenerated : NodeValidator<DateEventConfigurationEditModel>
    {
        /// <summary>
        /// Validates the specified node.
        /// </summary>
        protected override Boolean OnValidate(DateEventConfigurationEditModel node)
        {
            // With no rules, every node validates as true; required flags for client-side checks
            // are set separately by the edit model's FillRequiredModelAttributes.
            Boolean retval = true;

            return retval;
        }
    }
}
