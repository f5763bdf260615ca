using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcQuery.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.MvcLib.EventBus;
using Fenlalio.CommonLibrary.MvcLib.Factory;
using Fenlalio.CommonLibrary.MvcLib.Stacks;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    #region Model
    /// <summary>
    /// Edit model for one rule. It holds nothing beyond the generated base, so fields, child nodes
    /// and validation all come from TSARuleEditModelGenerated and TSARuleEditModelValidator.
    /// </summary>
    [System.Serializable]
    public class TSARuleEditModel : TSARuleEditModelGenerated
    {
        /// <summary>
        /// Either argument may be null; both are passed to the generated base unchanged, and this
        /// class does nothing with them itself.
        /// </summary>
        public TSARuleEditModel(TSARuleEditInitActionEnum? initAction, TSARuleEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

    }
    #endregion

    #region ValueNodes

    /// <summary>
    ///  Class that wraps object into value node. <seealso cref="ValueNodeBase{TValue, T}"/>.
    /// </summary>
    [System.Serializable]
    public class TSARuleEditModelValueNode : TSARuleEditModelValueNodeGenerated
    {
        /// <summary>
        /// Empty wrapper, used where a node must exist before a model is assigned.
        /// </summary>
        public TSARuleEditModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing edit model so that it can sit in the node tree as a single value.
        /// </summary>
        public TSARuleEditModelValueNode(TSARuleEditModel value) : base(value)
        {
        }
    }
    #endregion

    #region Collections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleEditModelValueNode (models contained within it). You can access them by the index. <seealso cref="MVCModelCollectionBase{T}"/>.
    /// </summary>
    [System.Serializable]
    public class TSARuleEditModelCollection : TSARuleEditModelCollectionGenerated
    {
        /// <summary>
        /// Collection of edit models; access by index comes from the generated base.
        /// </summary>
        public TSARuleEditModelCollection()
            : base()
        {
        }
    }
    #endregion
    #region ValueNodeCollections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleEditModelValueNode (models contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleEditModelValueNodeCollectionValueNode : TSARuleEditModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Value node that holds a collection of edit-model value nodes; its behaviour is entirely
        /// inherited.
        /// </summary>
        public TSARuleEditModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
    #endregion
}
