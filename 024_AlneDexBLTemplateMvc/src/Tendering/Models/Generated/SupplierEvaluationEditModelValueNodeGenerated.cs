using System;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
    /// <summary>
    /// SupplierEvaluationEditModelValueNode node representation.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationEditModelValueNodeGenerated : MVCModelValueNodeBase<SupplierEvaluationEditModel>
    {
        /// <summary>
        /// Default constructor of <see cref="SupplierEvaluationEditModelValueNodeGenerated"/>.
        /// </summary>
        public SupplierEvaluationEditModelValueNodeGenerated() { }

        /// <summary>
        /// Constructor of <see cref="SupplierEvaluationEditModelValueNodeGenerated"/>.
        /// <param name="value">The initial value.</param>
        /// </summary>
        public SupplierEvaluationEditModelValueNodeGenerated(SupplierEvaluationEditModel value) : base(value) { }
    }
}
