using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model for admission criteria entity type
    /// </summary>
    [Serializable]
    public partial class AdmissionCriteriaModel : AdmissionCriteriaModelGenerated
    {
        #region Defaults

        /// <summary>
        /// Initializes instance
        /// </summary>
        public AdmissionCriteriaModel()
            : base()
        {

        }

        #endregion

    }

}
