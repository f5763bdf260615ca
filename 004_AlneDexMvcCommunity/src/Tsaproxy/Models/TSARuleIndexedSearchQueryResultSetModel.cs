using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcQuery.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    #region Model
    /// <summary>
    /// One result row of the indexed rule search; the fields come from the generated base.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryResultSetModel : TSARuleIndexedSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// A new row has empty id, name, provider and state nodes.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModel()
            : base()
        {
        }
    }
    #endregion
    #region ValueNodes

    /// <summary>
    /// Value node that wraps object into value node
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryResultSetModelValueNode : TSARuleIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty wrapper with no row assigned.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given row for use inside the node tree.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelValueNode(TSARuleIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    #endregion
    #region Collections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryResultSetModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryResultSetModelCollection : TSARuleIndexedSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// List of result rows, accessed by index.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelCollection()
            : base()
        {
        }
    }
    #endregion
    #region ValueNodeCollections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryResultSetModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : TSARuleIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Value node that holds a list of result-row value nodes; its behaviour is inherited.
        /// </summary>
        public TSARuleIndexedSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    #endregion
}
