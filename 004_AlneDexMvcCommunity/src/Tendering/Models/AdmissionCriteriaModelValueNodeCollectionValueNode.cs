using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model collection value node model for AdmissionCriteria collection type
    /// </summary>
    [Serializable]
    public partial class AdmissionCriteriaModelValueNodeCollectionValueNode : AdmissionCriteriaModelValueNodeCollectionValueNodeGenerated
    {
        #region Defaults

        /// <summary>
        /// Initializes new instance
        /// </summary>
        public AdmissionCriteriaModelValueNodeCollectionValueNode()
            : base()
        {
        }


        #endregion
    }

}
