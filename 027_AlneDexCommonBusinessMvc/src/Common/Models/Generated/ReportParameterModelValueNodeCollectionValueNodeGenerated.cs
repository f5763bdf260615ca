/*
 * Abstract base for a value node that holds a collection of ReportParameterModelValueNode items,
 * each wrapping a ReportParameterModel; all behavior comes from
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ReportParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReportParameterModelValueNode, ReportParameterModel>
    {
        #region Constructors
        /// <summary>
        /// Protected, so instances come only through derived classes such as
        /// ReportParameterModelValueNodeCollectionValueNode.
        /// </summary>
        protected ReportParameterModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion Constructors
    }
}
