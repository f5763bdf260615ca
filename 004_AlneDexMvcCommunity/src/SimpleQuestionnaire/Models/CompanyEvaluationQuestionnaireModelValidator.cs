/*
 * Declares no validation rules of its own, so the questionnaire model is checked only by what
 * CompanyEvaluationQuestionnaireModelValidatorGenerated provides.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireModelValidator : CompanyEvaluationQuestionnaireModelValidatorGenerated
    {
        #region ValidateXXX Methods
        #endregion
    }
}
