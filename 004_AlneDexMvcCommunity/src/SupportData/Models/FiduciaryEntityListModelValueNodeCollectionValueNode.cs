/*
 * Serializable concrete collection of list model value nodes with no members beyond its generated
 * base.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class FiduciaryEntityListModelValueNodeCollectionValueNode : FiduciaryEntityListModelValueNodeCollectionValueNodeGenerated
    { }
}
