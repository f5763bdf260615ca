using System;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// This class is generated automatically. Use it add additional members, that are not supposed to be generated through normal route.
    /// </summary>
    [Serializable]
    public class AcquisitionRelatedProceduresModelValueNode : AcquisitionRelatedProceduresModelValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Creates a value node without a model value.
        /// </summary>
        public AcquisitionRelatedProceduresModelValueNode()
            : base()
        {
        }
        /// <summary>
        /// Wraps the given AcquisitionRelatedProceduresModel as the node's value.
        /// </summary>
        public AcquisitionRelatedProceduresModelValueNode(AcquisitionRelatedProceduresModel value)
            : base(value)
        {
        }
        #endregion
    }
}
