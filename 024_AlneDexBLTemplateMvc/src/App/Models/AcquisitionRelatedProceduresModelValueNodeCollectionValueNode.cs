using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AcquisitionRelatedProceduresModelValueNode
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public class AcquisitionRelatedProceduresModelValueNodeCollectionValueNode : AcquisitionRelatedProceduresModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Creates an empty collection of AcquisitionRelatedProceduresModelValueNode items.
        /// </summary>
        public AcquisitionRelatedProceduresModelValueNodeCollectionValueNode()
            : base()
        {

        }
        #endregion
    }
}
