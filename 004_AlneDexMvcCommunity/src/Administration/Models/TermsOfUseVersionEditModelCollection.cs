/*
 * Concrete collection of edit models whose only member is a parameterless constructor forwarding
 * to the empty generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionEditModelCollection : TermsOfUseVersionEditModelCollectionGenerated 
    {
        #region Constructors

        public TermsOfUseVersionEditModelCollection() : base() { }

        #endregion Constructors
    }
}
