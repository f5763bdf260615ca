/*
 * Concrete bulk-action model that adds no members of its own; its constructor forwards the
 * optional initial action and perspective to the generated base, which stores them for its
 * defaulting getters.
 */
using System;
using AlneDex.Mvc.Community.Credits.Models.Generated;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackBulkActionModel : CreditPackBulkActionModelGenerated
    {
        #region Constructors

        public CreditPackBulkActionModel(Nullable<CreditPackBulkActionInitActionEnum> initAction, Nullable<CreditPackBulkActionPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion Constructors
    }
}
