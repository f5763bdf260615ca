/*
 * Concrete validator for replies-list models; it adds no rules, so validation is the inherited
 * OnValidate, which returns true for every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public class ComparativeAnalysisRepliesListModelValidator : ComparativeAnalysisRepliesListModelValidatorGenerated
    {
        public ComparativeAnalysisRepliesListModelValidator()
        {
        }
    }
}
