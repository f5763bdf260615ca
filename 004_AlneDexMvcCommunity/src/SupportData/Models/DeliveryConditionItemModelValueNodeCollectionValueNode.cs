/*
 * Inherits all behaviour from its generated value node collection base and declares no members.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class DeliveryConditionItemModelValueNodeCollectionValueNode : DeliveryConditionItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
