/*
 * Concrete value node holding one bulk-action model; both constructors forward to the generated
 * base, creating the node either with no value passed or holding the given model.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackBulkActionModelValueNode : CreditPackBulkActionModelValueNodeGenerated
    {
        #region Constructors

        public CreditPackBulkActionModelValueNode() : base() { }

        public CreditPackBulkActionModelValueNode(CreditPackBulkActionModel value) : base(value) { }

        #endregion Constructors
    }
}
