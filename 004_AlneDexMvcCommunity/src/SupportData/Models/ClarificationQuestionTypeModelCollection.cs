/*
 * Concrete collection of clarification question type models; it adds nothing beyond a
 * parameterless constructor that calls its base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.ClarificationQuestionTypeModelCollectionGenerated
    {
        public ClarificationQuestionTypeModelCollection() : base()
        {
        }

    }
}
