using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigModelValueNodeCollectionValueNode : OpportunitiesWidgetConfigModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigModelValueNodeCollectionValueNode()
            : base()
        {}
    }
}
