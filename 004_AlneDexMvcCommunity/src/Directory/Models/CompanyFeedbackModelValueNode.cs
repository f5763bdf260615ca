/*
 * Serializable value node for a company feedback model, with two constructors that both only defer
 * to the generated base, one empty and one passing the model.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyFeedbackModelValueNode : CompanyFeedbackModelValueNodeGenerated
    {
        public CompanyFeedbackModelValueNode()
        { }

        public CompanyFeedbackModelValueNode(CompanyFeedbackModel value)
            : base(value)
        { }
    }
}
