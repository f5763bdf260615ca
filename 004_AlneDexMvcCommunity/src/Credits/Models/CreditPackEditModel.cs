/*
 * Concrete edit model that adds no members of its own; its constructor forwards the optional
 * initial action and perspective to the generated base, which resolves defaults on read.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackEditModel : CreditPackEditModelGenerated
    {
        #region Constructors

        public CreditPackEditModel(Nullable<CreditPackEditInitActionEnum> initAction, Nullable<CreditPackEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion Constructors
    }
}
