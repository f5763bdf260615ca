using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SearchLocationsQueryParametersModelValueNodeCollectionValueNode
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SearchLocationsQueryParametersModelValueNodeCollectionValueNode:SearchLocationsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor SearchLocationsQueryParametersModelValueNodeCollectionValueNode
        /// </summary>
        public SearchLocationsQueryParametersModelValueNodeCollectionValueNode() {}
    }
}
