/*
 * Concrete value node for a collection of display model value nodes, with one parameterless
 * constructor forwarding to its generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionDisplayModelValueNodeCollectionValueNode : TermsOfUseVersionDisplayModelValueNodeCollectionValueNodeGenerated 
    {
        #region Constructors

        public TermsOfUseVersionDisplayModelValueNodeCollectionValueNode() : base()
        {
        }

        #endregion Constructors
    }
}
