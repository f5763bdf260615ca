using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNode : OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationModelValueNodeCollectionValueNode()
            : base()
        {}
    }
}
