using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///Class <c>TermsOfUseDisplayModel</c> for the <c>TermsOfUseDisplay</c> view.
    ///</summary>
    /// <remarks>
    /// The <c>TermsOfUseDisplayModel</c> should only be used for non-view logic, i.e. validation.
    /// Feel free to add properties yourself; any changes on saving will be preserved, although <c>Status</c> must be one of the valid nHand template types.
    /// Updating this class is recommended after changing, adding or removing fields and entities on the associated view.
    /// Feel free to use partial types to aggregate other methods, however, no generated methods should be overridden; use child classes for overwriting methods.
    /// You might want to inherit the <see cref="TermsOfUseDisplayModelCollection"/> or <c cref="TermsOfUseDisplayModelValidator">TermsOfUseDisplayModelValidator</c> class instead, to add further validation/properties etc.
    /// </remarks>
    [Serializable]
    public class TermsOfUseDisplayModel : TermsOfUseDisplayModelGenerated
    {
        /// <summary>
        /// Constructor taking generated properties.
        /// </summary>
        /// <param name="initAction">An optional flags determining the initial action of the generated controller.</param>
        /// <param name="initPerspective">An optional flags determining the initial perspective of the generated controller model.</param>
        public TermsOfUseDisplayModel(TermsOfUseDisplayInitActionEnum? initAction, TermsOfUseDisplayPerspectiveEnum? initPerspective):base(initAction,initPerspective)
        {
        }


    }
}
