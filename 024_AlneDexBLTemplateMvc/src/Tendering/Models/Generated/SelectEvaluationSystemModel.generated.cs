/*
 * Generated base of a model node tree. SelectEvaluationSystemModelGenerated holds an init action,
 * a perspective and eight child value nodes, and registers each child under itself in its
 * constructor. It reports itself dirty when its base or any of those children is dirty. The
 * constructor also names the node "SelectEvaluationSystemModel" and attaches a
 * SelectEvaluationSystemModelValidator, whose generated OnValidate accepts every node. The
 * remaining abstract classes give the model a value-node wrapper, a collection node and a
 * collection value node, each typed over SelectEvaluationSystemModel.
 */
using System;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    ///<summary>
	/// Code Generated - MVC Model for a MVCInstanceModelBase.
	/// WARNING: Values in Properties in derived classes will be lost when code is regenerated!
	///</summary>
	[Serializable]
    public abstract class SelectEvaluationSystemModelGenerated : MVCInstanceModelBase
    {

        #region Properties

        /// <summary>
        /// Null means no action was chosen. The InitAction getter replaces null with Select on the
        /// first read.
        /// </summary>
        private SelectEvaluationSystemInitActionEnum? _initAction;

        /// <summary>
        /// Code Generated - Property InitAction of Enum type SelectEvaluationSystemInitActionEnum
        /// </summary>
        public SelectEvaluationSystemInitActionEnum InitAction
        {
            // The getter fills the backing field lazily: with a null constructor argument, the
            // first read stores Select and returns it, so every later read finds the field already
            // set.
            get
            {
                if (!_initAction.HasValue)
                {
                _initAction = SelectEvaluationSystemInitActionEnum.Select;
                }
                return _initAction.Value;
            }
            // The setter takes a non-nullable enum, so once a value is assigned this property
            // cannot put the field back to null.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike _initAction, this field is never filled in by its getter, so a null perspective
        /// stays null and is reported as Default on every read.
        /// </summary>
        private SelectEvaluationSystemPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Code Generated - Property CurrentPerspective Enum type SelectEvaluationSystemPerspectiveEnum
        /// </summary>
        public SelectEvaluationSystemPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Example: constructed with initPerspective null, each read returns Default while
                // the field stays null; after CurrentPerspective is set, that value is returned
                // instead.
                return _enumCurrentPerspective ?? SelectEvaluationSystemPerspectiveEnum.Default;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// This collection value node is created once in the constructor and registered as a child;
        /// IsDirty reads its IsDirty directly, without a cast.
        /// </summary>
        private EvaluationSystemSearchAlternativeQueryResultSetModelValueNodeCollectionValueNode _foundEvaluationSystems;
        public virtual EvaluationSystemSearchAlternativeQueryResultSetModelValueNodeCollectionValueNode FoundEvaluationSystems
        {
            get
            {
                return _foundEvaluationSystems;
            }
            // The setter does not call AddChildNode, so a node assigned here after construction is
            // not registered as a child by this code.
            protected set
            {
                _foundEvaluationSystems = value;
            }
        }

        /// <summary>
        /// Like the other value-node properties, this string node is created and registered in the
        /// constructor, and only this class or a subclass can replace it.
        /// </summary>
        private StringValueNode _selectedEvaluationIdentifier;
        public virtual StringValueNode SelectedEvaluationIdentifier
        {
            get
            {
                return _selectedEvaluationIdentifier;
            }
            protected set
            {
                _selectedEvaluationIdentifier = value;
            }
        }

        private StringValueNode _selectedEvaluationName;
        public virtual StringValueNode SelectedEvaluationName
        {
            get
            {
                return _selectedEvaluationName;
            }
            protected set
            {
                _selectedEvaluationName = value;
            }
        }

        /// <summary>
        /// StartIndex and EndIndex are independent Int32 child nodes; nothing in this class relates
        /// their values or checks them against each other.
        /// </summary>
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }

        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }

        /// <summary>
        /// This boolean node's dirty state counts towards the model's IsDirty like that of every
        /// other child.
        /// </summary>
        private BooleanValueNode _allowMaxMin;
        public virtual BooleanValueNode AllowMaxMin
        {
            get
            {
                return _allowMaxMin;
            }
            protected set
            {
                _allowMaxMin = value;
            }
        }

        private StringValueNode _pPIMarketCode;
        public virtual StringValueNode PPIMarketCode
        {
            get
            {
                return _pPIMarketCode;
            }
            protected set
            {
                _pPIMarketCode = value;
            }
        }

        private StringValueNode _inputString;
        public virtual StringValueNode InputString
        {
            get
            {
                return _inputString;
            }
            protected set
            {
                _inputString = value;
            }
        }

        #endregion


		/// <summary>
        /// Code Generated - IsDirty, true if data was changed in the node and NOT saved, indicates that Save actions is needed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The OR chain short-circuits, so it returns true as soon as the base, the
                // collection or any scalar node reports dirty. The scalar nodes are read through
                // their NodeBase<INode> view. Example: if only EndIndex changed, every check
                // before _endIndex is false and _endIndex yields true. Every child field is read,
                // so all must be non-null, and the constructor assigns them all.
                if( base.IsDirty ||
                                        _foundEvaluationSystems.IsDirty ||
                    ((NodeBase<INode>)_selectedEvaluationIdentifier).IsDirty ||
                    ((NodeBase<INode>)_selectedEvaluationName).IsDirty ||
                    ((NodeBase<INode>)_startIndex).IsDirty ||
                    ((NodeBase<INode>)_endIndex).IsDirty ||
                    ((NodeBase<INode>)_allowMaxMin).IsDirty ||
                    ((NodeBase<INode>)_pPIMarketCode).IsDirty ||
                    ((NodeBase<INode>)_inputString).IsDirty )
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Code Generated - SelectEvaluationSystemModelGenerated - Default Constructor
        /// </summary>
        public SelectEvaluationSystemModelGenerated(SelectEvaluationSystemInitActionEnum? initAction, SelectEvaluationSystemPerspectiveEnum? initPerspective)
        {
            // Null arguments are stored as null; the property getters supply Select and Default
            // only when read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // creating and setting the NodeIdentifier -
            NodeIdentifier nidSelf = new NodeIdentifier();
            // The node gets a fixed name for this model, and its Owner points back at this
            // instance.
            nidSelf.Name = "SelectEvaluationSystemModel";
            nidSelf.Owner = this;
            NodeId = nidSelf;

            // Adding Child Nodes , Instansiating Value Nodes

            FoundEvaluationSystems = new EvaluationSystemSearchAlternativeQueryResultSetModelValueNodeCollectionValueNode();
            // Each child is assigned through its protected setter and then passed to AddChildNode.
            // These are the same eight nodes that IsDirty inspects, so keeping both lists in step
            // makes every registered child count towards dirtiness.
            AddChildNode(FoundEvaluationSystems);
            SelectedEvaluationIdentifier = new StringValueNode();
            AddChildNode(SelectedEvaluationIdentifier);
            SelectedEvaluationName = new StringValueNode();
            AddChildNode(SelectedEvaluationName);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            AllowMaxMin = new BooleanValueNode();
            AddChildNode(AllowMaxMin);
            PPIMarketCode = new StringValueNode();
            AddChildNode(PPIMarketCode);
            InputString = new StringValueNode();
            AddChildNode(InputString);

            // Validator
            Validator = new SelectEvaluationSystemModelValidator();
        }
    }

    /// <summary>
    /// OnValidate returns true for every node, so validation through this class on its own never
    /// rejects a SelectEvaluationSystemModel.
    /// </summary>
    [Serializable]
    public abstract class SelectEvaluationSystemModelValidatorGenerated : NodeValidator<SelectEvaluationSystemModel>
    {
        #region INodeValidator Members

        ///<summary>
        /// SelectEvaluationSystemModelValidatorGenerated::OnValidate(SelectEvaluationSystemModel)
        ///</summary>
        protected override bool OnValidate(SelectEvaluationSystemModel node)
        {
            // No checks are made: returnValue starts true and is returned unchanged.
            bool returnValue = true;
            return returnValue;
        }

        #endregion
    }

    [Serializable]
    public abstract class SelectEvaluationSystemModelValueNodeGenerated : MVCModelValueNodeBase<SelectEvaluationSystemModel>
    {
        //Parameterless constructor for deserialization
        public SelectEvaluationSystemModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The model is passed straight to MVCModelValueNodeBase, whereas the parameterless
        /// constructor above passes nothing to the base.
        /// </summary>
        public SelectEvaluationSystemModelValueNodeGenerated(SelectEvaluationSystemModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// This collection base adds nothing; all of its behaviour comes from NodeBase typed on the
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SelectEvaluationSystemModelCollectionGenerated : NodeBase<SelectEvaluationSystemModel>
    {
    }

    /// <summary>
    /// This collection of model value nodes adds nothing beyond MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public abstract class SelectEvaluationSystemModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectEvaluationSystemModelValueNode, SelectEvaluationSystemModel>
    {
    }

}
