/*
 * Validator that ReportParameterModelGenerated's constructor assigns to every report parameter
 * model; the inherited OnValidate accepts any model.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ReportParameterModelValidator : ReportParameterModelValidatorGenerated
    {
    }
}
