using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    /// <summary>
    /// A value node that holds a single ReportParameterModel, so a parameter can sit as one value
    /// inside a tree.
    /// </summary>
    [Serializable]
    public abstract class ReportParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReportParameterModel>
    {
        #region Constructors

        /// <summary>Initializes a new instance of the ReportParameterModelValueNode class.</summary>
        public ReportParameterModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>Initializes a new instance of the ReportParameterModelValueNode class.</summary>
        /// <param name="value">The object to hold.</param>
        public ReportParameterModelValueNodeGenerated(ReportParameterModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
