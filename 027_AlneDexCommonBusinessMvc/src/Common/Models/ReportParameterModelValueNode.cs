using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    /// <summary>
    /// The concrete value node for a ReportParameterModel. It adds nothing beyond the generated
    /// base, and both constructors pass straight through to it.
    /// </summary>
    [Serializable]
    public class ReportParameterModelValueNode : ReportParameterModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>Initializes a new instance of the ReportParameterModelValueNode class.</summary>
        public ReportParameterModelValueNode()
        {
        }

        /// <summary>Initializes a new instance of the ReportParameterModelValueNode class.</summary>
        /// <param name="value">The object to hold.</param>
        public ReportParameterModelValueNode(ReportParameterModel value)
            : base(value)
        {
        }

        #endregion Constructors
    }
}
