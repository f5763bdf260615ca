/*
 * Generated base of the lot-selection model node. SelectLotModelGenerated keeps an init action, a
 * perspective and eight child nodes: two collections and six scalar value nodes. Its constructor
 * names the node "SelectLotModel", registers each child and attaches a SelectLotModelValidator.
 * IsDirty combines the base state with every child's state. The validator accepts any node, and
 * the three further abstract classes only bind the value-node and collection bases to
 * SelectLotModel.
 */
using System;

using AlneDex.Mvc.Marketplace.Tendering.Models;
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
    public abstract class SelectLotModelGenerated : MVCInstanceModelBase
    {

        #region Properties

        /// <summary>
        /// Null until set or first read; the InitAction getter turns null into Index on the first
        /// read.
        /// </summary>
        private SelectLotInitActionEnum? _initAction;

        /// <summary>
        /// Code Generated - Property InitAction of Enum type SelectLotInitActionEnum
        /// </summary>
        public SelectLotInitActionEnum InitAction
        {
            // The first read with no action stores Index in the field and returns it. Example: new
            // SelectLotModel(null, null).InitAction returns Index, and the field now holds Index.
            get
            {
                if (!_initAction.HasValue)
                {
                _initAction = SelectLotInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            // Assigning replaces any value, including the lazily stored Index default.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// This field is not written by its getter, so a null perspective remains null and is
        /// reported as Default each time.
        /// </summary>
        private SelectLotPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Code Generated - Property CurrentPerspective Enum type SelectLotPerspectiveEnum
        /// </summary>
        public SelectLotPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The null-coalescing default is computed on every read and never stored in the
                // field.
                return _enumCurrentPerspective ?? SelectLotPerspectiveEnum.Default;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// This collection value node is built in the constructor and added as a child; IsDirty
        /// reads it directly, without a cast.
        /// </summary>
        private GetProcedureRequestLotsQueryResultSetModelValueNodeCollectionValueNode _foundLots;
        public virtual GetProcedureRequestLotsQueryResultSetModelValueNodeCollectionValueNode FoundLots
        {
            get
            {
                return _foundLots;
            }
            // Replacing the node here does not register the replacement with AddChildNode.
            protected set
            {
                _foundLots = value;
            }
        }

        /// <summary>
        /// This collection of string nodes is also read directly in IsDirty, like FoundLots.
        /// </summary>
        private StringValueNodeCollection _selectedLotsUniqueIdentifiers;
        public virtual StringValueNodeCollection SelectedLotsUniqueIdentifiers
        {
            get
            {
                return _selectedLotsUniqueIdentifiers;
            }
            protected set
            {
                _selectedLotsUniqueIdentifiers = value;
            }
        }

        private StringValueNode _selectedLotName;
        public virtual StringValueNode SelectedLotName
        {
            get
            {
                return _selectedLotName;
            }
            protected set
            {
                _selectedLotName = value;
            }
        }

        /// <summary>
        /// LotsCount is a separate Int32 node; nothing in this class ties its value to the number
        /// of entries in FoundLots.
        /// </summary>
        private Int32ValueNode _lotsCount;
        public virtual Int32ValueNode LotsCount
        {
            get
            {
                return _lotsCount;
            }
            protected set
            {
                _lotsCount = value;
            }
        }

        /// <summary>
        /// RequestUniqueIdentifier (string) and RequestUniqueId (Int64) are independent child
        /// nodes, and this class keeps no link between their values.
        /// </summary>
        private StringValueNode _requestUniqueIdentifier;
        public virtual StringValueNode RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            protected set
            {
                _requestUniqueIdentifier = value;
            }
        }

        private Int64ValueNode _requestUniqueId;
        public virtual Int64ValueNode RequestUniqueId
        {
            get
            {
                return _requestUniqueId;
            }
            protected set
            {
                _requestUniqueId = value;
            }
        }

        /// <summary>
        /// StartIndex and EndIndex are plain Int32 child nodes with no ordering or range checks
        /// here.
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

        #endregion


		/// <summary>
        /// Code Generated - IsDirty, true if data was changed in the node and NOT saved, indicates that Save actions is needed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The chain returns true at the first dirty part, in order: the base, the two
                // collections, then the six scalar nodes viewed as NodeBase<INode>. If nothing
                // changed, all nine checks run and false is returned. Every child field is read,
                // so all must be non-null, and the constructor assigns every one of them.
                if( base.IsDirty ||
                                        _foundLots.IsDirty ||
                                        _selectedLotsUniqueIdentifiers.IsDirty ||
                    ((NodeBase<INode>)_selectedLotName).IsDirty ||
                    ((NodeBase<INode>)_lotsCount).IsDirty ||
                    ((NodeBase<INode>)_requestUniqueIdentifier).IsDirty ||
                    ((NodeBase<INode>)_requestUniqueId).IsDirty ||
                    ((NodeBase<INode>)_startIndex).IsDirty ||
                    ((NodeBase<INode>)_endIndex).IsDirty )
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Code Generated - SelectLotModelGenerated - Default Constructor
        /// </summary>
        public SelectLotModelGenerated(SelectLotInitActionEnum? initAction, SelectLotPerspectiveEnum? initPerspective)
        {
            // Both arguments may be null; the getters resolve them to Index and Default when read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // creating and setting the NodeIdentifier -
            NodeIdentifier nidSelf = new NodeIdentifier();
            // A fixed node name is used for this model, and Owner links the identifier back to
            // this instance.
            nidSelf.Name = "SelectLotModel";
            nidSelf.Owner = this;
            NodeId = nidSelf;

            // Adding Child Nodes , Instansiating Value Nodes

            FoundLots = new GetProcedureRequestLotsQueryResultSetModelValueNodeCollectionValueNode();
            // Every child is added right after it is created. The eight children registered here
            // are exactly the eight that IsDirty checks, so a new child needs an entry in both
            // places to count towards dirtiness.
            AddChildNode(FoundLots);
            SelectedLotsUniqueIdentifiers = new StringValueNodeCollection();
            AddChildNode(SelectedLotsUniqueIdentifiers);
            SelectedLotName = new StringValueNode();
            AddChildNode(SelectedLotName);
            LotsCount = new Int32ValueNode();
            AddChildNode(LotsCount);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            RequestUniqueId = new Int64ValueNode();
            AddChildNode(RequestUniqueId);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);

            // Validator
            Validator = new SelectLotModelValidator();
        }
    }

    /// <summary>
    /// OnValidate returns true for every SelectLotModel, so this validator on its own never rejects
    /// one.
    /// </summary>
    [Serializable]
    public abstract class SelectLotModelValidatorGenerated : NodeValidator<SelectLotModel>
    {
        #region INodeValidator Members

        ///<summary>
        /// SelectLotModelValidatorGenerated::OnValidate(SelectLotModel)
        ///</summary>
        protected override bool OnValidate(SelectLotModel node)
        {
            // No rule is applied; the initial true is returned unchanged.
            bool returnValue = true;
            return returnValue;
        }

        #endregion
    }

    [Serializable]
    public abstract class SelectLotModelValueNodeGenerated : MVCModelValueNodeBase<SelectLotModel>
    {
        //Parameterless constructor for deserialization
        public SelectLotModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// This constructor passes the model to MVCModelValueNodeBase; the parameterless
        /// constructor above exists for deserialization.
        /// </summary>
        public SelectLotModelValueNodeGenerated(SelectLotModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// This adds nothing beyond NodeBase typed on SelectLotModel.
    /// </summary>
    [Serializable]
    public abstract class SelectLotModelCollectionGenerated : NodeBase<SelectLotModel>
    {
    }

    /// <summary>
    /// This adds nothing beyond MVCModelValueNodeCollectionBase over SelectLotModelValueNode and
    /// SelectLotModel.
    /// </summary>
    [Serializable]
    public abstract class SelectLotModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SelectLotModelValueNode, SelectLotModel>
    {
    }

}
