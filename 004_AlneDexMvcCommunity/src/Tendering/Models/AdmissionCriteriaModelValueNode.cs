using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model value node model for AdmissionCriteria entity type
    /// </summary>
    [Serializable]
    public partial class AdmissionCriteriaModelValueNode : AdmissionCriteriaModelValueNodeGenerated
    {
        #region Defaults
        /// <summary>
        /// Initializes new instance
        /// </summary>
        public AdmissionCriteriaModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes new instance
        /// </summary>
        public AdmissionCriteriaModelValueNode(AdmissionCriteriaModel value)
            : base(value)
        {
        }

        #endregion
    }

}
