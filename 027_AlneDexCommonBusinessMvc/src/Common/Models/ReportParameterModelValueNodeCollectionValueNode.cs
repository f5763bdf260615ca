/*
 * Concrete value node holding a collection of report parameter value nodes; it adds only a public
 * parameterless constructor.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ReportParameterModelValueNodeCollectionValueNode : ReportParameterModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        /// <summary>
        /// Public, so the type can be created directly; the base constructor is protected.
        /// </summary>
        public ReportParameterModelValueNodeCollectionValueNode()
        {
        }
        #endregion Constructors
    }
}
