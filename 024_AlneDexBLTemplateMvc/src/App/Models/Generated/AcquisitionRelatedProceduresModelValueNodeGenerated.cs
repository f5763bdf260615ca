using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;


namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually.
    /// In order to extend this class, use its derived class - AcquisitionRelatedProceduresModelValueNode class.
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedProceduresModelValueNodeGenerated : MVCModelValueNodeBase<AcquisitionRelatedProceduresModel>
    {
        #region Constructors
        /// <summary>
        /// Creates a value node with no model.
        /// </summary>
        public AcquisitionRelatedProceduresModelValueNodeGenerated()
            :base()
        {
        }
        /// <summary>
        /// Wraps the given procedures model as the node's value.
        /// </summary>
        public AcquisitionRelatedProceduresModelValueNodeGenerated(AcquisitionRelatedProceduresModel value)
            : base(value)
        {
        }
        #endregion
    }
}
