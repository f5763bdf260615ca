using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SerializationMessages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    #region Model
    /// <summary>
    /// Abstract base for the profile options model: it carries an action name and a catalog version
    /// as child value nodes.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public abstract class ProcedureProfileOptionsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The action the options screen was opened with. A null value is replaced with Index on
        /// first read and kept from then on.
        /// </summary>
        public ProcedureProfileOptionsInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    // The fallback is stored, so GetValueOrDefault below always sees a value.
                    _initAction = ProcedureProfileOptionsInitActionEnum.Index;
                }
                return _initAction.GetValueOrDefault();
            }
            set { _initAction = value; }
        }
        private ProcedureProfileOptionsInitActionEnum? _initAction;
        private List<string> availableScreenCodes;

        public ProcedureProfileOptionsPerspectiveEnum CurrentPerspective
        {
            // The Default fallback is computed on each read and never stored in the field.
            get { return _enumCurrentPerspective ?? ProcedureProfileOptionsPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }
        private ProcedureProfileOptionsPerspectiveEnum? _enumCurrentPerspective;

        public virtual StringValueNode ActionName
        {
            get { return _actionName; }
            protected set { _actionName = value; }
        }
        private StringValueNode _actionName;

        /// <summary>
        /// This member's name starts with a lowercase letter, unlike the others. Renaming it
        /// changes the public member name that callers use.
        /// </summary>
        public virtual Int32ValueNode catalogVersion
        {
            get { return _catalogVersion; }
            protected set { _catalogVersion = value; }
        }
        private Int32ValueNode _catalogVersion;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"),
         SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ScopeAndSchedule.Models.ScopeAndScheduleChecklistModel")]
        public override bool IsDirty
        {
            get
            {
                // Only the two child nodes are checked besides the base. A child node added later
                // must be added to this list too.
                return
                    base.IsDirty ||
                    _actionName.IsDirty ||
                    _catalogVersion.IsDirty;
            }
        }

        /// <summary>
        /// Constructs a instance of the <see cref="ProcedureProfileOptionsModel" />.
        /// </summary>
        public ProcedureProfileOptionsModelGenerated(ProcedureProfileOptionsInitActionEnum? initAction, ProcedureProfileOptionsPerspectiveEnum? initPerspective)
        {
            // Null arguments are allowed. The property getters supply the defaults.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node is identified by this fixed name, with this model instance as its owner.
            NodeId = new NodeIdentifier { Name = "ProcedureProfileOptionsModel", Owner = this };

            // Both child nodes must exist before IsDirty is read, because it dereferences them
            // without a null check.
            ActionName = new StringValueNode();

            AddChildNode(ActionName);

            catalogVersion = new Int32ValueNode();

            AddChildNode(catalogVersion);

            // The validator is attached after the child nodes have been created.
            Validator = new ProcedureProfileOptionsModelValidator();
        }
    }

    #endregion

    #region Validator

    /// <summary>
    /// Default validation rules for the <see cref="ProcedureProfileOptionsModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileOptionsModelValidatorGenerated : NodeValidator<ProcedureProfileOptionsModel>
    {
        /// <summary>
        /// Validates the the default rules of <see cref="ProcedureProfileOptionsModel" /> instances.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if <paramref name="node" /> validates successfully; otherwise, false.</returns>
        protected override bool OnValidate(ProcedureProfileOptionsModel node)
        {
            // There are no default rules, so validation always succeeds.
            var result = true;
            return result;
        }

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValidator" />
        /// class.
        /// </summary>
        protected ProcedureProfileOptionsModelValidatorGenerated() { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureProfileOptionsModel" /> as a value node.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileOptionsModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileOptionsModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValueNode" />.
        /// </summary>
        public ProcedureProfileOptionsModelValueNodeGenerated() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValueNode" />.
        /// </summary>
        public ProcedureProfileOptionsModelValueNodeGenerated(ProcedureProfileOptionsModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Model Collection

    /// <summary>
    /// Container for <see cref="ProcedureProfileOptionsModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileOptionsModelCollectionGenerated : NodeBase<ProcedureProfileOptionsModel>
    {
        #region Properties

        //NOTE: Methods of the NodeCollection interface must be defined in the value container.
        //Only the predicate methods need not be defined.

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelCollection" />
        /// class.
        /// </summary>
        protected ProcedureProfileOptionsModelCollectionGenerated() { }

        #endregion
    }

    #endregion

    #region Model Value Node Collection

    /// <summary>
    /// A container collection for <see cref="ProcedureProfileOptionsModel" /> that also functions as
    /// a <see cref="INode" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileOptionsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileOptionsModelValueNode, ProcedureProfileOptionsModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the
        /// <see cref="ProcedureProfileOptionsModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected ProcedureProfileOptionsModelValueNodeCollectionValueNodeGenerated() { }

        #endregion
    }

    #endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region Model

    /// <summary>
    /// A model that represents a ProcedureProfileOptions
    /// <see cref="INode" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileOptionsModel : Generated.ProcedureProfileOptionsModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModel" />
        /// class.
        /// </summary>
        public ProcedureProfileOptionsModel(ProcedureProfileOptionsInitActionEnum? initAction, ProcedureProfileOptionsPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureProfileOptionsModel" /> as a value node.
    /// </summary>
    [Serializable]
    public class ProcedureProfileOptionsModelValueNode : Generated.ProcedureProfileOptionsModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValueNode" />.
        /// </summary>
        public ProcedureProfileOptionsModelValueNode() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValueNode" />.
        /// </summary>
        public ProcedureProfileOptionsModelValueNode(ProcedureProfileOptionsModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Model Collection

    /// <summary>
    /// Container for <see cref="ProcedureProfileOptionsModel" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileOptionsModelCollection : Generated.ProcedureProfileOptionsModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelCollection" /> class.
        /// </summary>
        public ProcedureProfileOptionsModelCollection() : base() { }

        #endregion
    }

    #endregion

    #region Model Value Node Collection

    /// <summary>
    /// A container collection for <see cref="ProcedureProfileOptionsModel" /> that also functions as
    /// a <see cref="INode" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileOptionsModelValueNodeCollectionValueNode : Generated.ProcedureProfileOptionsModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the
        /// <see cref="ProcedureProfileOptionsModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public ProcedureProfileOptionsModelValueNodeCollectionValueNode() : base() { }

        #endregion
    }

    #endregion

    #region Validator

    /// <summary>
    /// Default validation rules for the <see cref="ProcedureProfileOptionsModel" />.
    /// </summary>
    [Serializable]
    public class ProcedureProfileOptionsModelValidator : Generated.ProcedureProfileOptionsModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureProfileOptionsModelValidator" />
        /// class.
        /// </summary>
        public ProcedureProfileOptionsModelValidator() { }
        #endregion
    }

    #endregion
}
