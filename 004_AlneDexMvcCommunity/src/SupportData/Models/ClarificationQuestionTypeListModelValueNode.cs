/*
 * Serializable value node holding a list model; both constructors only forward to the generated
 * base, the second passing the model as value.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeListModelValueNode : ClarificationQuestionTypeListModelValueNodeGenerated
    {
        public ClarificationQuestionTypeListModelValueNode() : base()
		{			
		}

		public ClarificationQuestionTypeListModelValueNode(ClarificationQuestionTypeListModel value) : base(value) { }
    }
}
