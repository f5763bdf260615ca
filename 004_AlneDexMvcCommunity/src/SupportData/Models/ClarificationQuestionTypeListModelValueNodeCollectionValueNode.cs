/*
 * Serializable collection value node for list model value nodes; its constructor forwards to the
 * generated base without extra setup.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeListModelValueNodeCollectionValueNode : ClarificationQuestionTypeListModelValueNodeCollectionValueNodeGenerated
    {
	    public ClarificationQuestionTypeListModelValueNodeCollectionValueNode() : base()
		{			
		}
    }
}
