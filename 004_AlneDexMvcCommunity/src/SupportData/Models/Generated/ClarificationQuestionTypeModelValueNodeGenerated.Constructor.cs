/*
 * Value node base for a single ClarificationQuestionTypeModel, built on
 * MVCEntityModelValueNodeBase. One constructor takes no value, and the other passes the given
 * model to the base unchanged; neither adds state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract partial class ClarificationQuestionTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<ClarificationQuestionTypeModel>
    {
        public ClarificationQuestionTypeModelValueNodeGenerated() : base()
        {
        }

        public ClarificationQuestionTypeModelValueNodeGenerated(ClarificationQuestionTypeModel value) : base(value)
        {
        }

    }
}
