#region

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Directory.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

#endregion

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>
    /// ValueNode for CertificationModel.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "[Justify why this message can be ignored, why can't the code be changed.]")]
    [Serializable]
    public abstract class CertificationModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Directory.Models.CertificationModel>
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public CertificationModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Creates a new value node of CertificationModel from an actual object.
        /// </summary>
        /// <param name="value">Value to Wrapper.</param>
        public CertificationModelValueNodeGenerated(CertificationModel value) : base(value)
        {
        }

        #endregion //Constructors
    }
}
