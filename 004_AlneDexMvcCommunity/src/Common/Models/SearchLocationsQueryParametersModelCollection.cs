using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SearchLocationsQueryParametersModelCollection
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SearchLocationsQueryParametersModelCollection:SearchLocationsQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Constructor SearchLocationsQueryParametersModelCollection
        /// </summary>
        public SearchLocationsQueryParametersModelCollection() {}
    }
}
