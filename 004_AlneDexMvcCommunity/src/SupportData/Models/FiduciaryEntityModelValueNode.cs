/*
 * Value node holding a FiduciaryEntityModel; its two constructors pass through to the generated
 * base, with or without a model.
 */
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class FiduciaryEntityModelValueNode : FiduciaryEntityModelValueNodeGenerated
    {
        public FiduciaryEntityModelValueNode() : base() { }

        public FiduciaryEntityModelValueNode(FiduciaryEntityModel value) : base(value) { }
    }
}
