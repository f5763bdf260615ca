/*
 * Concrete display model that only forwards the nullable initial action and perspective to its
 * generated base, which builds the child nodes and applies defaults.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionDisplayModel : TermsOfUseVersionDisplayModelGenerated 
    {
        #region Constructors

        public TermsOfUseVersionDisplayModel(TermsOfUseVersionDisplayInitActionEnum? initAction, TermsOfUseVersionDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #endregion Constructors
    }
}
