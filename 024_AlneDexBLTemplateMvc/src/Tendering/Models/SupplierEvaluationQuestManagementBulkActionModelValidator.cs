 /*
  * Declares the concrete validator for the bulk action model; it adds no rules of its own, so it
  * validates exactly as its base does.
  */
 using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Validations;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Validation routines for an instance of the model <see cref="SupplierEvaluationQuestManagementBulkActionModel"/>
    /// </summary>
    [Serializable]
    public class SupplierEvaluationQuestManagementBulkActionModelValidator : SupplierEvaluationQuestManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// The public parameterless constructor lets callers create the validator with new.
        /// </summary>
        public SupplierEvaluationQuestManagementBulkActionModelValidator()
        {
        }
    }
    
}
