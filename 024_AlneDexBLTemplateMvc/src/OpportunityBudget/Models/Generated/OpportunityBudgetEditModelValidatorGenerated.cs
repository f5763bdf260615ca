/*
 * Abstract validator for OpportunityBudgetEditModel whose OnValidate override runs no checks, so
 * every model it is given is reported as valid.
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


namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.Generated
{
    [Serializable]
    public abstract class OpportunityBudgetEditModelValidatorGenerated : NodeValidator<OpportunityBudgetEditModel>
    {
        protected override Boolean OnValidate(OpportunityBudgetEditModel node)
        {
          // The flag starts true and no step sets it false, so the method returns true for any
          // node, including null, because the node is never dereferenced.
          Boolean __isValid = true;

            
  
          return __isValid;
        }
    }
}
