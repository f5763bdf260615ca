/*
 * Concrete terms-of-use management model. Its only constructor forwards the initial action and
 * perspective to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseManagementModelGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseManagementModel : TermsOfUseManagementModelGenerated
    {
        /// <summary>
        /// Declaring this constructor removes the parameterless one, so every creation must supply
        /// both nullable arguments. Either argument may be null.
        /// </summary>
        public TermsOfUseManagementModel(TermsOfUseManagementInitActionEnum? initAction, TermsOfUseManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
