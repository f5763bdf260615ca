using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// **********************************    VERY IMPORTANT    **********************************
    /// 
    /// When GENERATING model again, content of this class will REMAIN untouched
    /// 
    /// **********************************    VERY IMPORTANT    **********************************
    /// </summary>
    [Serializable]
    public class TSARuleSearchQueryParametersModelValueNode : Generated.TSARuleSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Empty constructor
        /// </summary>
        public TSARuleSearchQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Setting the value on the node
        /// </summary>
        public TSARuleSearchQueryParametersModelValueNode(TSARuleSearchQueryParametersModel value) : base(value) { }
    }
}
