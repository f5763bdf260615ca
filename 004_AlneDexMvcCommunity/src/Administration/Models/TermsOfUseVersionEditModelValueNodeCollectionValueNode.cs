/*
 * Concrete value node for a collection of edit model value nodes, with one parameterless
 * constructor forwarding to its generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionEditModelValueNodeCollectionValueNode : TermsOfUseVersionEditModelValueNodeCollectionValueNodeGenerated 
    {
        #region Constructors

        public TermsOfUseVersionEditModelValueNodeCollectionValueNode() : base()
        {
        }

        #endregion Constructors
    }
}
