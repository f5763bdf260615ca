/*
 * Concrete value node holding one edit model; both constructors forward to the generated base,
 * with or without an initial model.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackEditModelValueNode : CreditPackEditModelValueNodeGenerated
    {
        #region Constructors

        public CreditPackEditModelValueNode() : base() { }

        public CreditPackEditModelValueNode(CreditPackEditModel value) : base(value) { }

        #endregion Constructors
    }
}
