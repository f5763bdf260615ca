/*
 * Tree value node holding a CompanyEvaluationQuestionnaireModel. Both constructors defer to the
 * generated base: one takes no model, and the other passes the given model on as the node's value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireModelValueNode : CompanyEvaluationQuestionnaireModelValueNodeGenerated
    {
        #region Methods
        #endregion

        #region Constructors
        public CompanyEvaluationQuestionnaireModelValueNode()
        { }

        public CompanyEvaluationQuestionnaireModelValueNode(CompanyEvaluationQuestionnaireModel value)
            : base(value)
        { }
        #endregion
    }
}
