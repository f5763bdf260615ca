/*
 * Concrete value-node collection for feedback info models. It adds no members to its generated
 * base class.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class TotalFeedbackInfoModelValueNodeCollectionValueNode : TotalFeedbackInfoModelValueNodeCollectionValueNodeGenerated
    {
    }
}
