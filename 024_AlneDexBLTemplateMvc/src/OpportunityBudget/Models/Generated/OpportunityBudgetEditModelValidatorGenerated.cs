using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validator.Result;
using Fenlalio.CommonLibrary.MVCClientMetaModel.Contract.BaseElements.Static;
using Fenlalio.CommonLibrary.MVCClientMetaModel.Contract.BaseElements.Static.DescriptionTags;
using Fenlalio.CommonLibrary.SolutionProperties;

using Fenlalio.CommonLibrary.MvcLib.DataContract;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataContract.Collection;
using Fenlalio.CommonLibrary.MvcLib.DataContract.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Global.ActivityTracking;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Helper.MessageBanner;
using Fenlalio.CommonLibrary.MvcLib.Helper.MISRequestParams;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataProvider;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    /// <summary>
    /// Validator base for the budget edit model. Validation rules for the model belong in the
    /// derived OpportunityBudgetEditModelValidator, which overrides nothing.
    /// </summary>
    [Serializable]
    public abstract class OpportunityBudgetEditModelValidatorGenerated : NodeValidator<OpportunityBudgetEditModel>
    {
        /// <summary>
        /// Starts from true and adds no checks here, so a node passes at this level unless a
        /// subclass overrides the method.
        /// </summary>
        protected override Boolean OnValidate(OpportunityBudgetEditModel node)
        {
          Boolean __isValid = true;

            
  
          return __isValid;
        }
    }
}
