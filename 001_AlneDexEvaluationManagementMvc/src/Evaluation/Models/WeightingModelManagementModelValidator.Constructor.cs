using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EntityCollection;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadataAttributes;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.ModelStateManagement;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.ReferenceDataServicesWCF;
using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    /// <summary>This class should contain logic to validate the model before entering the view.</summary>
    /// \ingroup Logic
    [Serializable]
    public class WeightingModelManagementModelValidator : Generated.WeightingModelManagementModelValidatorGenerated
    {
        /// <summary>The Constructor</summary>
        public WeightingModelManagementModelValidator() : base()
        {
        }
    }
}
