using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// Represents a generated class to use for passing multiple instances of AcquisitionRelatedProceduresModel
    /// from controller to the front end.
    /// </summary>
    [Serializable]
    public class AcquisitionRelatedProceduresModelCollection : AcquisitionRelatedProceduresModelCollectionGenerated
    {
        #region Constructors
        /// <summary>
        /// Creates an empty collection of AcquisitionRelatedProceduresModel nodes.
        /// </summary>
        public AcquisitionRelatedProceduresModelCollection()
            : base()
        {

        }
        #endregion
    }
}
