/*
 * Concrete edit model that passes its nullable initial action and perspective to the generated
 * base, where Create and Default become the fallbacks.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionEditModel : TermsOfUseVersionEditModelGenerated 
    {
        #region Constructors

        public TermsOfUseVersionEditModel(TermsOfUseVersionEditInitActionEnum? initAction, TermsOfUseVersionEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #endregion Constructors
    }
}
