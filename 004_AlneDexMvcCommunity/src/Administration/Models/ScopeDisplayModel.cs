/*
 * Provides the concrete ScopeDisplayModel classes over the generated bases: the model itself, its
 * value node, its collection, its collection of value nodes and its validator. None of them adds
 * members, so all behaviour, defaults and child nodes come from the generated bases.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

using System;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable()]
    public class ScopeDisplayModel : ScopeDisplayModelGenerated
    {
        /// <summary>
        /// Both arguments may be null. The base then falls back to Index and Default and builds
        /// every child node before this constructor body runs.
        /// </summary>
        public ScopeDisplayModel(ScopeDisplayInitActionEnum? initAction, ScopeDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [Serializable()]
    public class ScopeDisplayModelValueNode : ScopeDisplayModelValueNodeGenerated
    {
        #region Construtors

        public ScopeDisplayModelValueNode()
            : base()
        {
        }

        public ScopeDisplayModelValueNode(ScopeDisplayModel value)
            : base(value)
        {
        }

        #endregion
    }

    [Serializable()]
    public class ScopeDisplayModelCollection : ScopeDisplayModelCollectionGenerated
    {
        #region Construtors

        public ScopeDisplayModelCollection()
            : base()
        {
        }

        #endregion
    }

    [Serializable()]
    public class ScopeDisplayModelValueNodeCollectionValueNode : ScopeDisplayModelValueNodeCollectionValueNodeGenerated
    {
        #region Construtors

        public ScopeDisplayModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion
    }

    /// <summary>
    /// Adds nothing, so validation is the generated OnValidate, which returns true for every model.
    /// </summary>
    [Serializable()]
    public class ScopeDisplayModelValidator : ScopeDisplayModelValidatorGenerated
    {
    }
}
