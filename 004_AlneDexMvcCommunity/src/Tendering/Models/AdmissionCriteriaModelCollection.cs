using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model collection for AdmissionCriteria entity type
    /// </summary>
    [Serializable]
    public partial class AdmissionCriteriaModelCollection : AdmissionCriteriaModelCollectionGenerated
    {
        #region Defaults

        /// <summary>
        /// Initializes instance
        /// </summary>
        public AdmissionCriteriaModelCollection()
            : base()
        {

        }

        #endregion

    }

}
