/*
 * Concrete value node for one display model; its two constructors pass either nothing or an
 * initial model straight to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionDisplayModelValueNode : TermsOfUseVersionDisplayModelValueNodeGenerated 
    {
        #region Constructors

        public TermsOfUseVersionDisplayModelValueNode() : base()
        {
        }

        public TermsOfUseVersionDisplayModelValueNode(TermsOfUseVersionDisplayModel value) : base(value)
        {
        }

        #endregion Constructors
    }
}
