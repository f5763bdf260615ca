using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigurationModelValueNode
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigurationModelValueNode : OpportunitiesWidgetConfigurationModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationModelValueNode()
            : base()
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public OpportunitiesWidgetConfigurationModelValueNode(OpportunitiesWidgetConfigurationModel value)
            :base(value)
        {}
    }
}
