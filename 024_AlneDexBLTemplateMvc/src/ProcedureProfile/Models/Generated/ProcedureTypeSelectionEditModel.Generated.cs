using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.SerializationMessages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    #region Model
    /// <summary>
    /// Abstract base for the procedure type selection model: it holds the current step, the current
    /// request and the list of procedures that can be selected.
    /// </summary>
    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public abstract class ProcedureTypeSelectionEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// The action the screen was opened with. Unlike the other procedure profile models, a null
        /// value defaults to ValidateProceduresToSelect, not Index.
        /// </summary>
        public ProcedureTypeSelectionEditInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    // The default is written back to the field, so later reads return it without
                    // recomputing.
                    _initAction = ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect;
                }
                return _initAction.GetValueOrDefault();
            }
            set { _initAction = value; }
        }
        private ProcedureTypeSelectionEditInitActionEnum? _initAction;

        public ProcedureTypeSelectionEditPerspectiveEnum CurrentPerspective
        {
            // This fallback is not stored, so the field stays null until the setter assigns a
            // value.
            get { return _enumCurrentPerspective ?? ProcedureTypeSelectionEditPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }
        private ProcedureTypeSelectionEditPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Metadata for the current step, created in the constructor. It must stay non-null,
        /// because IsDirty reads it.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep; }
            protected set { _currentStep = value; }
        }
        private StepMetaDataModelValueNode _currentStep;

        public virtual ProcedureRequestModelValueNode CurrentRequest
        {
            get { return _currentRequest; }
            protected set { _currentRequest = value; }
        }
        private ProcedureRequestModelValueNode _currentRequest;

        /// <summary>
        /// The procedures offered for selection, kept as a collection node so that edits to it
        /// count towards IsDirty.
        /// </summary>
        public virtual ProcedureToSelectModelValueNodeCollectionValueNode ProcedureAvailableToSelectList
        {
            get { return _procedureAvailableToSelectList; }
            protected set { _procedureAvailableToSelectList = value; }
        }
        private ProcedureToSelectModelValueNodeCollectionValueNode _procedureAvailableToSelectList;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0"),
         SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", MessageId = "AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ScopeAndSchedule.Models.ScopeAndScheduleChecklistModel")]
        public override bool IsDirty
        {
            get
            {
                // The model is dirty if the base or any of the three child nodes is. Any child
                // node added later has to be included here.
                return
                    base.IsDirty ||
                    _currentStep.IsDirty ||
                    _currentRequest.IsDirty ||
                    _procedureAvailableToSelectList.IsDirty;
            }
        }

        /// <summary>
        /// Constructs a instance of the <see cref="ProcedureTypeSelectionEditModel" />.
        /// </summary>
        public ProcedureTypeSelectionEditModelGenerated(ProcedureTypeSelectionEditInitActionEnum? initAction, ProcedureTypeSelectionEditPerspectiveEnum? initPerspective)
        {
            // The constructor accepts null for either argument. The getters then fall back to
            // ValidateProceduresToSelect and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node is identified by this fixed name, with this model instance as its owner.
            NodeId = new NodeIdentifier { Name = "ProcedureTypeSelectionEditModel", Owner = this };

            CurrentStep = new StepMetaDataModelValueNode();

            AddChildNode(CurrentStep);

            CurrentRequest = new ProcedureRequestModelValueNode();

            AddChildNode(CurrentRequest);

            ProcedureAvailableToSelectList = new ProcedureToSelectModelValueNodeCollectionValueNode();

            // All three child nodes are created and added before the validator is set.
            AddChildNode(ProcedureAvailableToSelectList);

            Validator = new ProcedureTypeSelectionEditModelValidator();
        }
    }

    #endregion

    #region Validator

    /// <summary>
    /// Default validation rules for the <see cref="ProcedureTypeSelectionEditModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeSelectionEditModelValidatorGenerated : NodeValidator<ProcedureTypeSelectionEditModel>
    {
        /// <summary>
        /// Validates the the default rules of <see cref="ProcedureTypeSelectionEditModel" /> instances.
        /// </summary>
        /// <param name="node">The node to validate.</param>
        /// <returns>True if <paramref name="node" /> validates successfully; otherwise, false.</returns>
        protected override bool OnValidate(ProcedureTypeSelectionEditModel node)
        {
            // No default rules are defined, so every instance is reported valid.
            var result = true;
            return result;
        }

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelValidator" />
        /// class.
        /// </summary>
        protected ProcedureTypeSelectionEditModelValidatorGenerated() { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureTypeSelectionEditModel" /> as a value node.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeSelectionEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureTypeSelectionEditModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelValueNode" />.
        /// </summary>
        public ProcedureTypeSelectionEditModelValueNodeGenerated() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelValueNode" />.
        /// </summary>
        public ProcedureTypeSelectionEditModelValueNodeGenerated(ProcedureTypeSelectionEditModel value) : base(value) { }

        #endregion
    }

    #endregion

    #region Model Collection

    /// <summary>
    /// Container for <see cref="ProcedureTypeSelectionEditModel" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeSelectionEditModelCollectionGenerated : NodeBase<ProcedureTypeSelectionEditModel>
    {
        #region Properties

        //NOTE: Methods of the NodeCollection interface must be defined in the value container.
        //Only the predicate methods need not be defined.

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelCollection" />
        /// class.
        /// </summary>
        protected ProcedureTypeSelectionEditModelCollectionGenerated() { }

        #endregion
    }

    #endregion

    #region Model Value Node Collection

    /// <summary>
    /// A container collection for <see cref="ProcedureTypeSelectionEditModel" /> that also functions
    /// as a <see cref="INode" />.
    /// </summary>
    [Serializable]
    public abstract class ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureTypeSelectionEditModelValueNode, ProcedureTypeSelectionEditModel>
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the
        /// <see cref="ProcedureTypeSelectionEditModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        protected ProcedureTypeSelectionEditModelValueNodeCollectionValueNodeGenerated() { }

        #endregion
    }

    #endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    #region Model

    /// <summary>
    /// A model that represents a ProcedureTypeSelectionEdit
    /// <see cref="INode" />.
    /// </summary>
    [Serializable]
    public partial class ProcedureTypeSelectionEditModel : Generated.ProcedureTypeSelectionEditModelGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModel" />
        /// class.
        /// </summary>
        public ProcedureTypeSelectionEditModel(ProcedureTypeSelectionEditInitActionEnum? initAction, ProcedureTypeSelectionEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

        #endregion
    }

    #endregion

    #region Value Node

    /// <summary>
    /// <see cref="ProcedureTypeSelectionEditModel" /> as a value node.
    /// </summary>
    [Serializable]
    public partial class ProcedureTypeSelectionEditModelValueNode : Generated.ProcedureTypeSelectionEditModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelValueNode" />.
        /// </summary>
        public ProcedureTypeSelectionEditModelValueNode() { }

        /// <summary>
        /// Constructs an instance of the <see cref="ProcedureTypeSelectionEditModelValueNode" />.
        /// </summary>
        public ProcedureTypeSelectionEditModelValueNode(ProcedureTypeSelectionEditModel value) : base(value) { }

        #endregion
    }
    #endregion
}
