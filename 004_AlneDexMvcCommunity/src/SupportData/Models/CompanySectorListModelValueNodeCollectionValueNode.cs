/*
 * Concrete serializable type with no members beyond its generated base class.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanySectorListModelValueNodeCollectionValueNode : Generated.CompanySectorListModelValueNodeCollectionValueNodeGenerated
    {
    }
}
