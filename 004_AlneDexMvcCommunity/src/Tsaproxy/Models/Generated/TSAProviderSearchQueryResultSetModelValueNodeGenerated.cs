using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModel>
    {
        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryResultSetModelValueNodeGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        public TSAProviderSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryResultSetModelValueNodeGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        /// <param name="value">Initial value of this node <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.INode{T}.Value" /></param>
        public TSAProviderSearchQueryResultSetModelValueNodeGenerated(global::AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderSearchQueryResultSetModel value) : base(value)
        {
        }
    }
}
