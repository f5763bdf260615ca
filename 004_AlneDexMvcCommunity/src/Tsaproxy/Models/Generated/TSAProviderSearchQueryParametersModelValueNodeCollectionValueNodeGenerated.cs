using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryParametersModelValueNode, global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryParametersModel>
    {
        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryParametersModelValueNodeCollectionValueNodeGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        protected TSAProviderSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
        
  }
}
