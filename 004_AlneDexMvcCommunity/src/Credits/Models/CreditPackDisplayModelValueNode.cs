/*
 * Concrete value node holding one display model; both constructors forward to the generated base,
 * with or without an initial model.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackDisplayModelValueNode : CreditPackDisplayModelValueNodeGenerated
    {
        #region Constructors

        public CreditPackDisplayModelValueNode() : base() { }

        public CreditPackDisplayModelValueNode(CreditPackDisplayModel value) : base(value) { }

        #endregion Constructors
    }
}
