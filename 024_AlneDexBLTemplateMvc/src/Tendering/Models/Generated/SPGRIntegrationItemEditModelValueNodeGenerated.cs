using System;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
    /// <summary>
    /// SPGRIntegrationItemEditModelValueNode node representation.
    /// </summary>
    [Serializable]
    public abstract class SPGRIntegrationItemEditModelValueNodeGenerated : MVCModelValueNodeBase<SPGRIntegrationItemEditModel>
    {
        /// <summary>
        /// Default constructor of <see cref="SPGRIntegrationItemEditModelValueNodeGenerated"/>.
        /// </summary>
        public SPGRIntegrationItemEditModelValueNodeGenerated() { }

        /// <summary>
        /// Constructor of <see cref="SPGRIntegrationItemEditModelValueNodeGenerated"/>.
        /// <param name="value">The initial value.</param>
        /// </summary>
        public SPGRIntegrationItemEditModelValueNodeGenerated(SPGRIntegrationItemEditModel value) : base(value) { }
    }
}
