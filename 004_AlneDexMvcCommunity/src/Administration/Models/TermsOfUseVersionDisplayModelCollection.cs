/*
 * Concrete collection of display models whose only member is a parameterless constructor
 * forwarding to the empty generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionDisplayModelCollection : TermsOfUseVersionDisplayModelCollectionGenerated 
    {
        #region Constructors

        public TermsOfUseVersionDisplayModelCollection() : base() { }

        #endregion Constructors
    }
}
