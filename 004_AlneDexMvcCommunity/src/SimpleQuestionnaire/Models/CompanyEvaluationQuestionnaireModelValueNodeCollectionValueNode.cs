/*
 * Value node for a collection of questionnaire model value nodes. Its behaviour is inherited from
 * the generated base, and this class declares only a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireModelValueNodeCollectionValueNode : CompanyEvaluationQuestionnaireModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public CompanyEvaluationQuestionnaireModelValueNodeCollectionValueNode()
        { }
        #endregion
    }
}
