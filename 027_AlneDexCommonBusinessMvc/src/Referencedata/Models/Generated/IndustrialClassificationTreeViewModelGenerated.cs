using System;
using System.Xml.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Resources.Misc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models.Generated
{
    #region Main Model

    /// <summary>
    /// <para>
    /// <br />ATTENTION! This base class is generated!
    /// <br />If you want to edit the Model in <b><i>IndustrialClassificationTreeView</i></b> then edit the <b><i>IndustrialClassificationTreeViewModel</i></b> class
    /// <br />which inherits IndustrialClassificationTreeViewModelGenerated class.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class IndustrialClassificationTreeViewModelGenerated : MVCInstanceModelBase
    {
        #region Properties
        //PROPERTIES PART USED BY THE GENERATOR!
        
        private IndustrialClassificationTreeViewInitActionEnum? _initAction;
        /// <summary>
        /// <para>
        /// <br />IndustrialClassificationTreeViewModel.InitAction
        /// <br />Parameter for the init action enumeration -> it will call generated Index()/<see href="Index(IndustrialClassificationTreeViewPerspectiveEnum parsedArgument)"/> Action according to <see cref="IndustrialClassificationTreeViewInitActionEnum"/>
        /// </para>
        /// </summary>
        public IndustrialClassificationTreeViewInitActionEnum InitAction
        {
            // Defaults to Index when no init action was given, and stores that default so later
            // reads return the same value.
            get 
            {
                if (!this._initAction.HasValue)
                    this._initAction = IndustrialClassificationTreeViewInitActionEnum.Index;
                return this._initAction.Value;
            }
            set { this._initAction = value; }
        }
        

        Nullable<IndustrialClassificationTreeViewPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// <para>
        /// <br />IndustrialClassificationTreeViewModel.CurrentPerspective
        /// <br />THIS PROPERTY IS HARDCODED SO THAT PAGE DESIGNER GENERATES PERSPECTIVES
        /// </para>
        /// </summary>
        public IndustrialClassificationTreeViewPerspectiveEnum CurrentPerspective
        {
            // A missing perspective reads as Default but is not stored, so the field stays null.
            get { return _enumCurrentPerspective == null ? IndustrialClassificationTreeViewPerspectiveEnum.Default : _enumCurrentPerspective.Value; }
            set { this._enumCurrentPerspective = value; }
        }
        
        private StringValueNode _industrialClassificationRefDataCodeListToDisplay;
        /// <summary>
        /// Comma-separated codes that the tree shows as its roots.
        /// </summary>
        public virtual StringValueNode IndustrialClassificationRefDataCodeListToDisplay { get { return _industrialClassificationRefDataCodeListToDisplay; } protected set { _industrialClassificationRefDataCodeListToDisplay = value; } }
        private StringValueNode _industrialClassificationNameToDisplay;
        public virtual StringValueNode IndustrialClassificationNameToDisplay { get { return _industrialClassificationNameToDisplay; } protected set { _industrialClassificationNameToDisplay = value; } }
        private StringValueNodeCollection _selectedIndustrialClassifications;
        public virtual StringValueNodeCollection SelectedIndustrialClassifications { get { return _selectedIndustrialClassifications; } protected set { _selectedIndustrialClassifications = value; } }
        private StringValueNode _extraCallBackArgument;
        public virtual StringValueNode ExtraCallBackArgument { get { return _extraCallBackArgument; } protected set { _extraCallBackArgument = value; } }
        /// <summary>
        /// Stored as a string node, not a boolean node, unlike ChildrenAutoSelection.
        /// </summary>
        private StringValueNode _hasMultiSelection;
        public virtual StringValueNode HasMultiSelection { get { return _hasMultiSelection; } protected set { _hasMultiSelection = value; } }
        private BooleanValueNode _childrenAutoSelection;
        public virtual BooleanValueNode ChildrenAutoSelection { get { return _childrenAutoSelection; } protected set { _childrenAutoSelection = value; } }
        private StringValueNode _selectedCodes;
        public virtual StringValueNode SelectedCodes { get { return _selectedCodes; } protected set { _selectedCodes = value; } }
        private StringValueNodeCollection _previouslySelectedCodesList;
        public virtual StringValueNodeCollection PreviouslySelectedCodesList { get { return _previouslySelectedCodesList; } protected set { _previouslySelectedCodesList = value; } }


        /// <summary>
        /// The model counts as changed when the base or any of its own value nodes is changed; a
        /// new property needs to be added here as well.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads the fields directly, so it assumes the constructor has already created
                // every node.
                return base.IsDirty || this._industrialClassificationRefDataCodeListToDisplay.IsDirty || this._industrialClassificationNameToDisplay.IsDirty || this._selectedIndustrialClassifications.IsDirty || this._extraCallBackArgument.IsDirty || this._hasMultiSelection.IsDirty || this._childrenAutoSelection.IsDirty || this._selectedCodes.IsDirty || this._previouslySelectedCodesList.IsDirty;
            }
        }
        #endregion

    
        /// <summary>
        /// <para>
        /// <br />IndustrialClassificationTreeViewModel new model constructor without parameters. Used by MVC binder
        /// </para>
        /// </summary>
        /// <param name="initAction">Init action to execute after Model filling. @see IndustrialClassificationTreeViewInitActionEnum</param>
        /// <param name="initPerspective">Current perspective. @see IndustrialClassificationTreeViewPerspectiveEnum</param>
        public IndustrialClassificationTreeViewModelGenerated(IndustrialClassificationTreeViewInitActionEnum? initAction, IndustrialClassificationTreeViewPerspectiveEnum? initPerspective) : base() { this._initAction = initAction; this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model in the tree of nodes, with this instance as its
            // owner.
            var _nodeId = new NodeIdentifier {Name = "IndustrialClassificationTreeViewModel", Owner = this };
            this.NodeId = _nodeId;
            
            //Init Model properties
            this.IndustrialClassificationRefDataCodeListToDisplay = new StringValueNode();
            // Each value node is registered as a child right after it is created so that it takes
            // part in the model tree with this model as parent.
            this.AddChildNode(this.IndustrialClassificationRefDataCodeListToDisplay);
            this.IndustrialClassificationNameToDisplay = new StringValueNode();
            this.AddChildNode(this.IndustrialClassificationNameToDisplay);
            this.SelectedIndustrialClassifications = new StringValueNodeCollection();
            this.AddChildNode(this.SelectedIndustrialClassifications);
            this.ExtraCallBackArgument = new StringValueNode();
            this.AddChildNode(this.ExtraCallBackArgument);
            this.HasMultiSelection = new StringValueNode();
            this.AddChildNode(this.HasMultiSelection);
            this.ChildrenAutoSelection = new BooleanValueNode();
            this.AddChildNode(this.ChildrenAutoSelection);
            this.SelectedCodes = new StringValueNode();
            this.AddChildNode(this.SelectedCodes);
            this.PreviouslySelectedCodesList = new StringValueNodeCollection();
            this.AddChildNode(this.PreviouslySelectedCodesList);
            // The validator is set last, after all nodes exist.
            this.Validator = new IndustrialClassificationTreeViewModelValidator();
        }
    }

    /// <summary>
    /// <para>
    /// <br />ATTENTION! This validator class is generated.<br />
    /// <br />If you want to edit Validate operation then edit Validate() method in IndustrialClassificationTreeViewModelValidator class.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class IndustrialClassificationTreeViewModelValidatorGenerated : NodeValidator<IndustrialClassificationTreeViewModel>
    {
        /// <summary>
        /// No generated rules: validation always passes unless the derived validator overrides it.
        /// </summary>
        protected override bool OnValidate(IndustrialClassificationTreeViewModel node)
        {
            bool result = true;
            return result;
        }
    }
    #endregion

    #region Sub Models

    /// <summary>
    /// <para>
    /// <br />ATTENTION! This base class is generated.
    /// <br />If you want to edit ValueNode in <b><i>IndustrialClassificationTreeView</i></b> then edit the <b><i>IndustrialClassificationTreeViewModelValueNode</i></b> class
    /// <br />which inherits IndustrialClassificationTreeViewModelValueNodeGenerated class.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class IndustrialClassificationTreeViewModelValueNodeGenerated : MVCModelValueNodeBase<IndustrialClassificationTreeViewModel>
    {
        /// <summary>
        /// Parameterless constructor, the form used when the value node is created without a model.
        /// </summary>
        public IndustrialClassificationTreeViewModelValueNodeGenerated() : base() { }
        public IndustrialClassificationTreeViewModelValueNodeGenerated(IndustrialClassificationTreeViewModel value) : base(value) { }
    }
    
    
    /// <summary>
    /// <para>
    /// <br />ATTENTION! This base class is generated.
    /// <br />If you want to edit IndustrialClassificationTreeViewCollection in <b><i>IndustrialClassificationTreeView</i></b> then edit the <b><i>IndustrialClassificationTreeViewModelCollection</i></b> class
    /// <br />which inherits IndustrialClassificationTreeViewModelCollectionGenerated class.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class IndustrialClassificationTreeViewModelCollectionGenerated : NodeBase<IndustrialClassificationTreeViewModel>
    {
    }
    
    /// <summary>
    /// <para>
    /// <br />ATTENTION! This base class is generated.
    /// <br />If you want to edit IndustrialClassificationTreeViewValueNodeCollection collection in <b><i>IndustrialClassificationTreeView</i></b> then edit the <b><i>IndustrialClassificationTreeViewModelValueNodeCollectionValueNode</i></b> class
    /// <br />which inherits IndustrialClassificationTreeViewModelValueNodeCollectionValueNodeGenerated class.
    /// </para>
    /// </summary>
    [Serializable]
    public abstract class IndustrialClassificationTreeViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<IndustrialClassificationTreeViewModelValueNode, IndustrialClassificationTreeViewModel>
    {
    }
    #endregion
}
