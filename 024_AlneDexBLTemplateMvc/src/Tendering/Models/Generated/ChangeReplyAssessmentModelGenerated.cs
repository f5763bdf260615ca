namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;


    /// <summary>
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChangeReplyAssessmentModel.cs
    /// Assessment Model
    /// </summary>
    [Serializable]
    public abstract class ChangeReplyAssessmentModelGenerated : MVCInstanceModelBase
    {
        #region Private member variables initialization

        /// <summary>
        /// Null means no init action was given; InitAction resolves it to Index on first read and
        /// keeps that value.
        /// </summary>
        private ChangeReplyAssessmentInitActionEnum? _initAction;
        private StringValueNode _changeReplyAssessmentMessage;
        private StringValueNode _callbackAction;
        private StringValueNode _callbackArea;
        private StringValueNode _callbackController;
        private StringValueNode _callbackModelKey;

        #endregion


        #region Properties

        /// <summary>
        /// Reading this property writes the field, so once it has been read it never returns null
        /// again, even if the constructor was given null.
        /// </summary>
        public ChangeReplyAssessmentInitActionEnum InitAction { get {
                if (!_initAction.HasValue)
                {
                    _initAction = ChangeReplyAssessmentInitActionEnum.Index;
                }
                return _initAction.Value; } set { _initAction = value; }
        }

        /// <summary>
        /// Unlike InitAction, a null perspective is not stored back: CurrentPerspective reports
        /// Default but the field stays null until set.
        /// </summary>
        private ChangeReplyAssessmentPerspectiveEnum? _enumCurrentPerspective = null;
        public ChangeReplyAssessmentPerspectiveEnum CurrentPerspective { get { if(!_enumCurrentPerspective.HasValue) { return ChangeReplyAssessmentPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; } set { _enumCurrentPerspective = value; } }
        /// <summary>
        /// The setters are protected so the child nodes created in the constructor stay the same
        /// instances that were registered with AddChildNode.
        /// </summary>
        public virtual StringValueNode ChangeReplyAssessmentMessage { get { return _changeReplyAssessmentMessage; }  protected set { _changeReplyAssessmentMessage = value;} }
        public virtual StringValueNode CallbackAction { get { return _callbackAction; }  protected set { _callbackAction = value;} }
        public virtual StringValueNode CallbackArea { get { return _callbackArea; }  protected set { _callbackArea = value;} }
        public virtual StringValueNode CallbackController { get { return _callbackController; }  protected set { _callbackController = value;} }
        public virtual StringValueNode CallbackModelKey { get { return _callbackModelKey; }  protected set { _callbackModelKey = value;} }

        /// <summary>
        /// Returns true if the node or any of its child nodes are dirty;
        /// </summary>
        public override bool IsDirty { get { return base.IsDirty || _changeReplyAssessmentMessage.IsDirty || _callbackAction.IsDirty || _callbackArea.IsDirty || _callbackController.IsDirty || _callbackModelKey.IsDirty; } }
        #endregion 

        /// <summary>
        /// ChangeReplyAssessmentModelGenerated constructor, initializes the child nodes contained inside this model.
        /// NOTE: This model is also used as a value node object, be sure to take an instance of this model before caching it's instances.
        /// </summary>
        public ChangeReplyAssessmentModelGenerated(ChangeReplyAssessmentInitActionEnum? initAction, ChangeReplyAssessmentPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null; the InitAction and CurrentPerspective getters supply
            // Index and Default in that case.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node name identifies this model within the tree and is the same for every
            // instance, so an instance has to be told apart by its position or key, not by this
            // name.
            NodeId = new NodeIdentifier { Name="ChangeReplyAssessmentModel", Owner=this};
            // Each child is created and then registered in order; a new field needs both steps
            // here and a term in IsDirty, or its edits are not tracked.
            ChangeReplyAssessmentMessage = new StringValueNode();
            AddChildNode(ChangeReplyAssessmentMessage);

            CallbackAction = new StringValueNode();
            AddChildNode(CallbackAction);

            CallbackArea = new StringValueNode();
            AddChildNode(CallbackArea);

            CallbackController = new StringValueNode();
            AddChildNode(CallbackController);

            // CallbackAction, CallbackArea, CallbackController and CallbackModelKey together hold
            // where to return after the change, so they are read as one set.
            CallbackModelKey = new StringValueNode();
            AddChildNode(CallbackModelKey);
            // The validator is set last, after every child exists, so validation never sees a
            // missing node.
            Validator = new ChangeReplyAssessmentModelValidator();
        }


    }

    /// <summary>
    /// Validator for ChangeReplyAssessmentModel allows specifying validation logic, used internally and by external data generation methods.
    /// Please make sure your code adheres to performance best practices.
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChangeReplyAssessmentModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChangeReplyAssessmentModelValidatorGenerated : NodeValidator<ChangeReplyAssessmentModel>
    {
        /// <summary>
        /// On validate method
        /// </summary>
        protected override bool OnValidate(ChangeReplyAssessmentModel node)
        {
            // With no checks added, OnValidate always returns true; rules go in the concrete
            // validator.
            var isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// Base concrete value node implementation to use within model hierarchy of the type ChangeReplyAssessmentModel, includes a MVCModelValueNodeBase.
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChangeReplyAssessmentModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChangeReplyAssessmentModelValueNodeGenerated : MVCModelValueNodeBase<ChangeReplyAssessmentModel>
    {
        /// <summary>
        /// Parameterless constructor for proper serialization, do not use for initialization.
        /// </summary>
        public ChangeReplyAssessmentModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// ChangeReplyAssessmentModelValueNodeGenerated constructor
        /// </summary>
        /// <param name="value">The value for this instance.</param>
        public ChangeReplyAssessmentModelValueNodeGenerated(ChangeReplyAssessmentModel value) : base(value)
        {

        }
    }
    /// <summary>
    /// Base concrete value node list of ChangeReplyAssessmentModels
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChangeReplyAssessmentModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChangeReplyAssessmentModelCollectionGenerated : NodeBase<ChangeReplyAssessmentModel>
    {

    }

    /// <summary>
    /// Base concrete value node list of ChangeReplyAssessmentModelValueNodes
    /// GENERATED, DO NOT MODIFY! If you wish to extend the below partial class, place your modifications in PartnerModule.BLTemplate.Mvc/Tendering/Models/ChangeReplyAssessmentModel.cs
    /// </summary>
    [Serializable]
    public abstract class ChangeReplyAssessmentModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ChangeReplyAssessmentModelValueNode, ChangeReplyAssessmentModel>
    {


    }

}
