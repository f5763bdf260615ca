/*
 * Collection value node base that holds ClarificationQuestionTypeModelValueNode items for
 * ClarificationQuestionTypeModel values; its constructor forwards to
 * MVCEntityModelValueNodeCollectionBase without further setup.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract partial class ClarificationQuestionTypeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ClarificationQuestionTypeModelValueNode, ClarificationQuestionTypeModel>
    {
        public ClarificationQuestionTypeModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

    }
}
