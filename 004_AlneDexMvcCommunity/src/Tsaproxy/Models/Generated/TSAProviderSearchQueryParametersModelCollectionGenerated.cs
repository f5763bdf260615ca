using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryParametersModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryParametersModel>
    {
        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryParametersModelCollectionGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        protected TSAProviderSearchQueryParametersModelCollectionGenerated()
        {
        }
  }
}
