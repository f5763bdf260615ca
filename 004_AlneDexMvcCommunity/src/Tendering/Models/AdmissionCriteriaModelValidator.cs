using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model validator for AdmissionCriteria entity type
    /// </summary>
    [Serializable]
    public partial class AdmissionCriteriaModelValidator : AdmissionCriteriaModelValidatorGenerated
    {
    }

}
