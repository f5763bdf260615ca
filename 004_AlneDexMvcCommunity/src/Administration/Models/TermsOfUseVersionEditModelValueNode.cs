/*
 * Concrete value node for one edit model; its two constructors pass either nothing or an initial
 * model straight to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionEditModelValueNode : TermsOfUseVersionEditModelValueNodeGenerated 
    {
        #region Constructors

        public TermsOfUseVersionEditModelValueNode() : base()
        {
        }

        public TermsOfUseVersionEditModelValueNode(TermsOfUseVersionEditModel value) : base(value)
        {
        }

        #endregion Constructors
    }
}
