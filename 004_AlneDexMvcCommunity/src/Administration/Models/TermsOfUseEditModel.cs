using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///Class <c>TermsOfUseEditModel</c> for the <c>TermsOfUseEdit</c> view.
    ///</summary>
    /// <remarks>
    /// The <c>TermsOfUseEditModel</c> should only be used for non-view logic, i.e. validation.
    /// Feel free to add properties yourself; any changes on saving will be preserved, although <c>Status</c> must be one of the valid nHand template types.
    /// Updating this class is recommended after changing, adding or removing fields and entities on the associated view.
    /// Feel free to use partial types to aggregate other methods, however, no generated methods should be overridden; use child classes for overwriting methods.
    /// You might want to inherit the <see cref="TermsOfUseEditModelCollection"/> or <c cref="TermsOfUseEditModelValidator">TermsOfUseEditModelValidator</c> class instead, to add further validation/properties etc.
    /// </remarks>
    [Serializable]
    public class TermsOfUseEditModel : TermsOfUseEditModelGenerated
    {
        /// <summary>
        /// Constructor taking generated properties.
        /// </summary>
        /// <param name="initAction">An optional flags determining the initial action of the generated controller.</param>
        /// <param name="initPerspective">An optional flags determining the initial perspective of the generated controller model.</param>
        public TermsOfUseEditModel(TermsOfUseEditInitActionEnum? initAction, TermsOfUseEditPerspectiveEnum? initPerspective):base(initAction,initPerspective)
        {
        }


    }
}
