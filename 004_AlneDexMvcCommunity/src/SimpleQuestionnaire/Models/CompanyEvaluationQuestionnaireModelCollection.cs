/*
 * Adds nothing of its own; every member of this questionnaire model collection comes from
 * CompanyEvaluationQuestionnaireModelCollectionGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireModelCollection : CompanyEvaluationQuestionnaireModelCollectionGenerated
    {
        #region Methods
        #endregion
    }
}
