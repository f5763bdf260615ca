/*
 * Concrete validator for the opportunity budget edit model; it adds no rules of its own, so
 * validation results come from the generated OnValidate.
 */
using System;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;

using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models
{
    [Serializable]
    public class OpportunityBudgetEditModelValidator : OpportunityBudgetEditModelValidatorGenerated
    {
        /// <summary>
        /// Public parameterless constructor, which makes the validator creatable without arguments.
        /// </summary>
        public OpportunityBudgetEditModelValidator() : base() {}
    }
}
