/*
 * Value node holding a FiduciaryEntityListModel; both constructors only forward to the generated
 * base, empty or with the given model.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class FiduciaryEntityListModelValueNode : FiduciaryEntityListModelValueNodeGenerated
    {
        public FiduciaryEntityListModelValueNode() : base() { }

        public FiduciaryEntityListModelValueNode(FiduciaryEntityListModel value) : base(value) { }
    }
}
