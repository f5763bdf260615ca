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
    /// Filter model for the indexed rule search; all of its state comes from the generated base.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryParametersModel : TSARuleIndexedSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// A new instance has all seven filter nodes empty and its validator attached.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModel()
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
    public class TSARuleIndexedSearchQueryParametersModelValueNode : TSARuleIndexedSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Empty wrapper with no filters set.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Wraps the given filters for use inside the node tree.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelValueNode(TSARuleIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
    #endregion
    #region Collections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryParametersModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryParametersModelCollection : TSARuleIndexedSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Collection of filter models, accessed by index.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelCollection()
            : base()
        {
        }
    }
    #endregion
    #region ValueNodeCollections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchQueryParametersModelValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchQueryParametersModelValueNodeCollectionValueNode : TSARuleIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Value node that holds a list of filter value nodes; it adds nothing to the base.
        /// </summary>
        public TSARuleIndexedSearchQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    #endregion
}
