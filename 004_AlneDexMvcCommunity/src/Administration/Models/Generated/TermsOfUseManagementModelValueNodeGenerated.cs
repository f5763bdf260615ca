using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents a collection of values that are handled by one type of
    /// member (it is the next parent to <see cref="T:AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModelValueNode"/>).
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseManagementModelValueNodeGenerated : MVCModelValueNodeBase<TermsOfUseManagementModel>
    {
        /// <summary>
        /// Constructs a new TermsOfUseManagementModelValueNodeGenerated
        /// with default values in members and no additional parameters.
        /// </summary>
        public TermsOfUseManagementModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Constructs a new TermsOfUseManagementModelValueNodeGenerated
        /// with default values in members and a given value.
        /// </summary>
        public TermsOfUseManagementModelValueNodeGenerated(TermsOfUseManagementModel value) : base(value)
        {
        }

    }
}
