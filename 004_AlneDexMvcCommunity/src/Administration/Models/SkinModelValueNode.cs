/*
 * Concrete value node wrapping a SkinModel; both constructors only forward to the generated base,
 * the second passing the model along.
 */
using System;


using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinModelValueNode : SkinModelValueNodeGenerated
    {
        public SkinModelValueNode()
        {
        }

        public SkinModelValueNode(SkinModel value) : base(value)
        {
        }
    }
}
