/*
 * Provides the concrete ScopeEditModel classes over the generated bases: the model, its value
 * node, its collection, its collection of value nodes and its validator. None of these adds
 * members, so defaults, child nodes, dirty tracking and validation all come from the generated
 * bases.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

using System;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable()]
    public class ScopeEditModel : ScopeEditModelGenerated
    {
        /// <summary>
        /// Passing null for either argument lets the base default to Update or Default. The base
        /// creates all eight child nodes before this empty body runs.
        /// </summary>
        public ScopeEditModel(ScopeEditInitActionEnum? initAction, ScopeEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable()]
    public class ScopeEditModelValueNode : ScopeEditModelValueNodeGenerated
    {
        #region Construtors

        public ScopeEditModelValueNode()
            : base()
        {
        }

        public ScopeEditModelValueNode(ScopeEditModel value)
            : base(value)
        {
        }

        #endregion
    }

    [Serializable()]
    public class ScopeEditModelCollection : ScopeEditModelCollectionGenerated
    {
        #region Construtors

        public ScopeEditModelCollection()
            : base()
        {
        }

        #endregion
    }

    [Serializable()]
    public class ScopeEditModelValueNodeCollectionValueNode : ScopeEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Construtors

        public ScopeEditModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Has no members of its own, so the generated OnValidate applies and returns true regardless
    /// of the model.
    /// </summary>
    [Serializable()]
    public class ScopeEditModelValidator : ScopeEditModelValidatorGenerated
    {
    }
}
