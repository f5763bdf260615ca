/*
 * Concrete value node that wraps one TotalFeedbackInfoModel. The parameterless constructor uses
 * the base default, and the other passes the model to the base.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class TotalFeedbackInfoModelValueNode : TotalFeedbackInfoModelValueNodeGenerated
    {
        public TotalFeedbackInfoModelValueNode()
        {
        }

        public TotalFeedbackInfoModelValueNode(TotalFeedbackInfoModel value)
            : base(value)
        {
        }
    }
}
