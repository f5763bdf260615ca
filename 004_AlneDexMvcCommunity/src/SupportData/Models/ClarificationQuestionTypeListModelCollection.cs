/*
 * Serializable collection type for list models; its members come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeListModelCollection : ClarificationQuestionTypeListModelCollectionGenerated
    {
	}
}
