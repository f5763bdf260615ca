/*
 * Defines the abstract base for the SelectBusinessOperationModel node: a fixed set of typed value
 * nodes, plus an init action and a perspective held as nullable enums. The constructor stores both
 * enums, names the node, creates each value node, assigns it through its property and registers it
 * with AddChildNode, then attaches a SelectBusinessOperationModelValidator. IsDirty combines the
 * base flag with the dirty flag of every value node field. When unset, the enums fall back to
 * Index and Default, but only InitAction writes its fallback back into the field.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.QueryResultSet;
using Fenlalio.CommonLibrary.Services.Contracts.Entities.Requests;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
	/// Public representation of a business entity object instance of the type SelectBusinessOperationModel
	/// </summary>
    [Serializable]
	public abstract class SelectBusinessOperationModelGenerated : MVCInstanceModelBase
	{
                    
		#region Node's accessors and own initialization
		
        /// <summary>
        /// Null until the constructor or setter gives a value; the first read of InitAction
        /// replaces null with Index, so later HasValue checks see a stored value.
        /// </summary>
        private SelectBusinessOperationInitActionEnum? _initAction;
        /// <summary>
        /// Each value node field from here on is assigned a new instance in the constructor, so
        /// none is null afterwards unless a derived class replaces it through the protected setter;
        /// IsDirty reads these fields, not the virtual properties.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode _foundOperations;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedOperationId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedOperationName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedOperationUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _allowOnlyActiveOperations;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _allowedOperationTypeFilters;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierModelKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _profileName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _parentController;

        /// <summary>
        /// Unlike _initAction, this field is not filled in on read: while it is null,
        /// CurrentPerspective returns Default every time and the field stays null.
        /// </summary>
        private SelectBusinessOperationPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
		/// Direct access to the InitAction enum 
		/// </summary>
        public SelectBusinessOperationInitActionEnum InitAction
		{ 
            get
            {
                // Lazy default: when initAction was passed as null, the first get stores Index and
                // returns it, and a later set overrides it.
                if (!_initAction.HasValue) 
                    _initAction = SelectBusinessOperationInitActionEnum.Index;

                // The cast from the nullable cannot throw here because the check above guarantees
                // a value.
                return (SelectBusinessOperationInitActionEnum) _initAction;
            }
		    set
		    {
                _initAction = value;
		    }   
		}

        /// <summary>
		/// Direct access to the SelectBusinessOperationPerspectiveEnum enum 
		/// </summary>
		/// <remarks>Defaults to the Default perspective when none is set</remarks>
        public SelectBusinessOperationPerspectiveEnum CurrentPerspective
		{ 
            get
            {
                // Null maps to Default without storing it, so the field still reads as unset until
                // a perspective is given through the setter or constructor.
                if (_enumCurrentPerspective == null)
                    return SelectBusinessOperationPerspectiveEnum.Default;

                return (SelectBusinessOperationPerspectiveEnum) _enumCurrentPerspective;
            }
		    set
		    {
                _enumCurrentPerspective = value;
		    } 
		}


        /// <summary>
		/// Accessor for FoundOperations
		/// </summary>
        public virtual AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode FoundOperations
		{
			get { return _foundOperations; }
			// Replacing a node through this setter changes what IsDirty reads but does not call
			// AddChildNode; the constructor registers only the nodes it creates itself.
			protected set { _foundOperations = value; }
        }

        /// <summary>
		/// Accessor for SelectedOperationId
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedOperationId
		{
			get { return _selectedOperationId; }
			protected set { _selectedOperationId = value; }
        }

        /// <summary>
		/// Accessor for SelectedOperationName
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedOperationName
		{
			get { return _selectedOperationName; }
			protected set { _selectedOperationName = value; }
        }

        /// <summary>
		/// Accessor for SelectedOperationUniqueIdentifier
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedOperationUniqueIdentifier
		{
			get { return _selectedOperationUniqueIdentifier; }
			protected set { _selectedOperationUniqueIdentifier = value; }
        }

        /// <summary>
		/// Accessor for StartIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set { _startIndex = value; }
        }

        /// <summary>
		/// Accessor for EndIndex
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set { _endIndex = value; }
        }

        /// <summary>
		/// Accessor for AllowOnlyActiveOperations
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowOnlyActiveOperations
		{
			get { return _allowOnlyActiveOperations; }
			protected set { _allowOnlyActiveOperations = value; }
        }

        /// <summary>
		/// Accessor for AllowedOperationTypeFilters
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection AllowedOperationTypeFilters
		{
			get { return _allowedOperationTypeFilters; }
			protected set { _allowedOperationTypeFilters = value; }
        }

        /// <summary>
		/// Accessor for BuyerDossierModelKey
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierModelKey
		{
			get { return _buyerDossierModelKey; }
			protected set { _buyerDossierModelKey = value; }
        }

        /// <summary>
		/// Accessor for ProfileName
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileName
		{
			get { return _profileName; }
			protected set { _profileName = value; }
        }

        /// <summary>
		/// Accessor for ParentController
		/// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentController
		{
			get { return _parentController; }
			protected set { _parentController = value; }
        }
        #endregion Node's accessors and own initialization
        

        /// <summary>
		/// Gets a flag indicating whether any of this node's child nodes is dirty.
		/// </summary>
		public override bool IsDirty
        {
		    get
		    {
                // Short-circuits: base.IsDirty is checked first, then each child in declaration
                // order, and the first dirty one ends the check; for example, a clean base with
                // only _endIndex dirty evaluates six child flags before returning true.
                return base.IsDirty
                    || _foundOperations.IsDirty
                    || _selectedOperationId.IsDirty
                    || _selectedOperationName.IsDirty
                    || _selectedOperationUniqueIdentifier.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _allowOnlyActiveOperations.IsDirty
                    || _allowedOperationTypeFilters.IsDirty
                    || _buyerDossierModelKey.IsDirty
                    || _profileName.IsDirty
                    || _parentController.IsDirty;
		    }
		}

        /// <summary>
        /// Either argument may be null: a null initAction makes InitAction read as Index, and a
        /// null initPerspective makes CurrentPerspective read as Default.
        /// </summary>
        public SelectBusinessOperationModelGenerated(SelectBusinessOperationInitActionEnum? initAction, SelectBusinessOperationPerspectiveEnum? initPerspective)
            : base()
        {
		    // Stored as given, including null; the default is applied lazily by the getter, not
		    // here.
		    _initAction = initAction;


            _enumCurrentPerspective = initPerspective;
            // The node is named with the fixed string "SelectBusinessOperationModel" and owned by
            // this instance before any child is added.
            this.NodeId = new NodeIdentifier() { Name = "SelectBusinessOperationModel", Owner = this };		
		
            // Each node is assigned through its virtual property and then passed back through the
            // same property to AddChildNode; in this class the getter returns the field just set,
            // so the field that IsDirty checks and the registered child are one instance. A
            // derived override of these properties runs here, before the derived constructor body.
            FoundOperations = new AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNodeCollectionValueNode();
            this.AddChildNode(FoundOperations);
            SelectedOperationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(SelectedOperationId);
            SelectedOperationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedOperationName);
            SelectedOperationUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SelectedOperationUniqueIdentifier);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(EndIndex);
            AllowOnlyActiveOperations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(AllowOnlyActiveOperations);
            AllowedOperationTypeFilters = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(AllowedOperationTypeFilters);
            BuyerDossierModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerDossierModelKey);
            ProfileName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProfileName);
            ParentController = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ParentController);
		
		    //attach a validator 
            this.Validator = new SelectBusinessOperationModelValidator();
		}
	}
}
