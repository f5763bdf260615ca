using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigurationModel
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigurationModel : OpportunitiesWidgetConfigurationModelGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initAction">The init action of this model.</param>
        /// <param name="initPerspective">The init perspective of this model.</param>
        public OpportunitiesWidgetConfigurationModel(OpportunitiesWidgetConfigurationInitActionEnum? initAction, OpportunitiesWidgetConfigurationPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {}
    }
}
