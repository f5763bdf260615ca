/*
 * Serializable node type that derives from its generated base and has only a parameterless
 * constructor with no behaviour of its own.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyFeedbackModelValueNodeCollectionValueNode : CompanyFeedbackModelValueNodeCollectionValueNodeGenerated
    {
        public CompanyFeedbackModelValueNodeCollectionValueNode()
        { }
    }
}
