/*
 * Validation rule for management models: OnValidate starts from true and applies no checks, so it
 * returns true for every node it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
                    public abstract class ComparativeAnalysisManagementModelValidatorGenerated : NodeValidator<ComparativeAnalysisManagementModel>
    {
        protected override bool OnValidate(ComparativeAnalysisManagementModel node)
        {
            bool result = true;

            return result;
        }
    }

}
