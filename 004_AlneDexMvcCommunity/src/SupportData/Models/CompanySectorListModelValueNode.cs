/*
 * Both constructors only forward to the generated base, the second passing along the given sector
 * list model.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class CompanySectorListModelValueNode : Generated.CompanySectorListModelValueNodeGenerated
    {
        public CompanySectorListModelValueNode() { }

        public CompanySectorListModelValueNode(CompanySectorListModel value) : base(value) { }
    }
}
