using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigModelValueNode
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigModelValueNode : OpportunitiesWidgetConfigModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigModelValueNode()
            : base()
        {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value"></param>
        public OpportunitiesWidgetConfigModelValueNode(OpportunitiesWidgetConfigModel value)
            :base(value)
        {}
    }
}
