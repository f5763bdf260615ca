/*
 * Supplies the concrete bulk-action model for credit transaction rules, together with its
 * validator, value-node, collection and collection-value-node types. Each class derives from its
 * matching *Generated base and adds no members of its own, so all behaviour comes from those
 * bases; these are the types other code names and can extend.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.CSLA.UIUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;


using AlneDex.Mvc.Community.Credits.Models.Generated;
namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditsTransactionsRuleBulkActionModel : CreditsTransactionsRuleBulkActionModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Forwards both nullable values unchanged. The base stores them, so a null here means the
        /// properties fall back to Activate and Default.
        /// </summary>
        public CreditsTransactionsRuleBulkActionModel(CreditsTransactionsRuleBulkActionInitActionEnum? initAction, CreditsTransactionsRuleBulkActionPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        #endregion
    }

    #region Validator
    /// <summary>
    /// Inherits OnValidate from its base, which accepts every model.
    /// </summary>
    [Serializable()]
    public class CreditsTransactionsRuleBulkActionModelValidator
        : CreditsTransactionsRuleBulkActionModelValidatorGenerated
    {
    }
    #endregion
    #region ValueNode
    /// <summary>
    /// Wraps one bulk-action model as a tree value node.
    /// </summary>
    [Serializable()]
    public class CreditsTransactionsRuleBulkActionModelValueNode
        : CreditsTransactionsRuleBulkActionModelValueNodeGenerated
    {
        public CreditsTransactionsRuleBulkActionModelValueNode()
            : base() { }

        /// <summary>
        /// Forwards the model to the base value node without touching it here.
        /// </summary>
        public CreditsTransactionsRuleBulkActionModelValueNode(CreditsTransactionsRuleBulkActionModel value)
            : base(value) { }
    }
    #endregion
    #region Collection
    /// <summary>
    /// A node holding bulk-action models as its children.
    /// </summary>
    [Serializable()]
    public class
        CreditsTransactionsRuleBulkActionModelCollection
        : CreditsTransactionsRuleBulkActionModelCollectionGenerated
    {
    }
    #endregion
    #region CollectionValueNode
    /// <summary>
    /// A value node holding a collection of bulk-action model value nodes.
    /// </summary>
    [Serializable()]
    public class CreditsTransactionsRuleBulkActionModelValueNodeCollectionValueNode
        : CreditsTransactionsRuleBulkActionModelValueNodeCollectionValueNodeGenerated
    {
    }
    #endregion
}
