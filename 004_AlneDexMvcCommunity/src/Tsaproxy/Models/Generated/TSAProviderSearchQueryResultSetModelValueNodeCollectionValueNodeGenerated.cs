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
    public abstract class TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModelValueNode, global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModel>
    {
        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        protected TSAProviderSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
        
  }
}
